/*
 * Carries a point as two ints. Sequential layout with Pack=4 keeps x before y, 8 bytes in all,
 * when it is marshalled.
 */
namespace activepdLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("3BE838A3-3FAC-BFC4-4C6C-37C44D030252")]
    public struct QPoint
    {
        public int x;
        public int y;
    }
}
