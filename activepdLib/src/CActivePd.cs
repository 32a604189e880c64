namespace activepdLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control. It carries ICActivePd's IID, and creating it with new
    /// makes a CActivePdClass.
    /// </summary>
    [ComImport, CoClass(typeof(CActivePdClass)), Guid("C760127F-AD75-48E3-AA24-7E6B65E2744E")]
    public interface CActivePd : ICActivePd, ICActivePdEvents_Event
    {
    }
}
