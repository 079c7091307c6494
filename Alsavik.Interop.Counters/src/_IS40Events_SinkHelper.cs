/*
 * Receives _IS40Events notifications from the COM connection point and forwards each one to the
 * single delegate this helper holds. _IS40Events_EventProvider creates one helper for each
 * attached handler, advises it, and then stores the cookie and the delegate in the public fields.
 */
namespace Alsavik.Interop
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IS40Events_SinkHelper : _IS40Events
    {
        public _IS40Events_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        public _IS40Events_OnDownloadMeasurementProgressEventHandler m_OnDownloadMeasurementProgressDelegate;
        /// <summary>
        /// Set by the provider from the Advise call, and later passed to Unadvise when the handler
        /// is removed or the provider is finalized. It stays zero until then.
        /// </summary>
        public int m_dwCookie;

        public void OnProgressChanged(int operation, double progress)
        {
            // Local copy guards against the field being cleared mid-call, as above.
            _IS40Events_OnProgressChangedEventHandler onProgressChangedDelegate = this.m_OnProgressChangedDelegate;
            if (onProgressChangedDelegate != null)
            {
                onProgressChangedDelegate(operation, progress);
            }
        }

        public void OnDownloadMeasurementProgress(ref object profileID, int sampleIndex, int runIndex)
        {
            _IS40Events_OnDownloadMeasurementProgressEventHandler downloadMeasurementProgressDelegate = this.m_OnDownloadMeasurementProgressDelegate;
            if (downloadMeasurementProgressDelegate != null)
            {
                // profileID is passed on by reference, so any value the handler assigns to it
                // reaches the caller once this returns.
                downloadMeasurementProgressDelegate(ref profileID, sampleIndex, runIndex);
            }
        }

        internal _IS40Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressChangedDelegate = null;
            this.m_OnDownloadMeasurementProgressDelegate = null;
        }
    }
}
