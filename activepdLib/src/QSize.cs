/*
 * Carries a size as two ints. Sequential layout keeps width before height, 8 bytes in all, when it
 * is marshalled.
 */
namespace activepdLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
    public struct QSize
    {
        public int width;
        public int height;
    }
}
