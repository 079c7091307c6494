/*
 * Receives calls made through the _IS40EventsCustom interface and passes each to the delegate held
 * in the matching public field, doing nothing when that field is null.
 */
namespace Alsavik.Interop
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM reaches this class only through _IS40EventsCustom, not
    /// through a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IS40EventsCustom_SinkHelper : _IS40EventsCustom
    {
        public _IS40EventsCustom_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        public _IS40EventsCustom_OnDownloadMeasurementProgressEventHandler m_OnDownloadMeasurementProgressDelegate;
        public int m_dwCookie;

        public void OnProgressChanged(int operation, double progress)
        {
            // The field is read once into a local, so a handler cleared between the null check and
            // the call cannot cause a null invocation.
            _IS40EventsCustom_OnProgressChangedEventHandler onProgressChangedDelegate = this.m_OnProgressChangedDelegate;
            if (onProgressChangedDelegate != null)
            {
                onProgressChangedDelegate(operation, progress);
            }
        }

        public void OnDownloadMeasurementProgress(ref object profileID, int sampleIndex, int runIndex)
        {
            // Same single read as in OnProgressChanged.
            _IS40EventsCustom_OnDownloadMeasurementProgressEventHandler downloadMeasurementProgressDelegate = this.m_OnDownloadMeasurementProgressDelegate;
            if (downloadMeasurementProgressDelegate != null)
            {
                // The handler receives the same reference, so a value it assigns to profileID is
                // what the COM server sees after this method returns.
                downloadMeasurementProgressDelegate(ref profileID, sampleIndex, runIndex);
            }
        }

        internal _IS40EventsCustom_SinkHelper()
        {
            // Only code in this assembly can create the helper, and it starts with no handlers and
            // a zero cookie.
            this.m_dwCookie = 0;
            this.m_OnProgressChangedDelegate = null;
            this.m_OnDownloadMeasurementProgressDelegate = null;
        }
    }
}
