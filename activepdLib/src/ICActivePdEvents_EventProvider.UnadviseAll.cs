namespace activepdLib
{
    using System.Runtime.InteropServices;

    sealed partial class ICActivePdEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose. Unadvises every sink still in the list and releases the connection
        /// point, under the same lock as add and remove.
        /// </summary>
        private void UnadviseAll()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ICActivePdEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
