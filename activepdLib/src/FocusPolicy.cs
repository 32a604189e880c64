/*
 * Names the integer focus modes the control accepts.
 */
namespace activepdLib
{
    public enum FocusPolicy
    {
        NoFocus = 0,
        TabFocus = 1,
        ClickFocus = 2,
        /// <summary>
        /// 11 has bits 1 and 2 set, so it contains TabFocus and ClickFocus.
        /// </summary>
        StrongFocus = 11,
        WheelFocus = 15
    }
}
