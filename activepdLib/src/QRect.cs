/*
 * Holds a rectangle as four ints. Sequential layout keeps the order left, top, right, bottom, 16
 * bytes in all, when it is marshalled.
 */
namespace activepdLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("34030F30-E359-4FE6-AB82-39766F5D91EE")]
    public struct QRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
