namespace Alsavik.Interop
{
    internal sealed partial class _IS50Events_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through object.Finalize, and the garbage collector runs
        /// when Dispose was not called: it unadvises every sink still listed and releases the
        /// connection point, swallowing errors.
        /// </summary>
        ~_IS50Events_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Unadvise each listed sink by its cookie, then release the connection point.
                    if (m_ConnectionPoint != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                            m_ConnectionPoint.Unadvise(((_IS50Events_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                    // Swallowed: cleanup must not throw, e.g. for a source that is already gone.
                }
            }
        }
    }
}
