/*
 * Receives the _IS50Events callbacks and hands each one to the single delegate stored for that
 * event, so .NET code can react to notifications raised through that interface. Every event method
 * has a matching public delegate field. The method invokes that field when it is set and otherwise
 * returns without doing anything. Arguments that arrive by ref are passed to the handler by ref
 * too, so any value the handler writes goes back to the caller.
 */
namespace Alsavik.Interop {
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so callers reach this
    /// object only through the interfaces it implements. FHidden marks the type as hidden in type
    /// library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IS50Events_SinkHelper : _IS50Events {
        
        /// <summary>
        /// Each field holds the handler for one event, and a null field makes the matching method a
        /// silent no-op. Assigning a field replaces the handler already there unless the caller
        /// combines delegates first.
        /// </summary>
        public _IS50Events_OnStateChangedEventHandler m_OnStateChangedDelegate;
        
        public _IS50Events_OnRunFinishedEventHandler m_OnRunFinishedDelegate;
        
        public _IS50Events_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        
        public _IS50Events_OnHardwareErrorEventHandler m_OnHardwareErrorDelegate;
        
        public _IS50Events_OnConnectedEventHandler m_OnConnectedDelegate;
        
        public _IS50Events_OnDisconnectedEventHandler m_OnDisconnectedDelegate;
        
        public _IS50Events_OnCalibrationFinishedEventHandler m_OnCalibrationFinishedDelegate;
        
        public _IS50Events_OnAsyncErrorEventHandler m_OnAsyncErrorDelegate;
        
        public _IS50Events_OnCancelledEventHandler m_OnCancelledDelegate;
        
        public _IS50Events_OnTriggerFoundEventHandler m_OnTriggerFoundDelegate;
        
        public _IS50Events_OnFlowRateChangedEventHandler m_OnFlowRateChangedDelegate;
        
        public _IS50Events_OnFlowRateCalcTriggerChangedEventHandler m_OnFlowRateCalcTriggerChangedDelegate;
        
        public _IS50Events_OnOperationAbortedEventHandler m_OnOperationAbortedDelegate;
        
        public _IS50Events_OnExternalStartEventHandler m_OnExternalStartDelegate;
        
        public _IS50Events_OnSampleFinishedEventHandler m_OnSampleFinishedDelegate;
        
        public _IS50Events_OnHumidityCalibrationFinishedEventHandler m_OnHumidityCalibrationFinishedDelegate;
        
        /// <summary>
        /// Set to 0 in the constructor; no member of this class reads or changes it after that.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Both states pass through as untyped objects, with no check or conversion here.
        /// </summary>
        public void OnStateChanged(object newState, object oldState) {
            if ((this.m_OnStateChangedDelegate != null)) {
                this.m_OnStateChangedDelegate(newState, oldState);
                return;
            }
        }
        
        /// <summary>
        /// result is passed by ref, so a handler can replace it and the new value returns to
        /// whoever raised the event. With no handler, result keeps the value it came in with.
        /// </summary>
        public void OnRunFinished(IMeasRun run, ref object result) {
            if ((this.m_OnRunFinishedDelegate != null)) {
                this.m_OnRunFinishedDelegate(run, ref result);
                return;
            }
        }
        
        /// <summary>
        /// The numbers are forwarded exactly as received: a call with current 3 and total 10
        /// reaches the handler as (3, 10), with no ratio or range check made here.
        /// </summary>
        public void OnProgressChanged(int current, int total) {
            if ((this.m_OnProgressChangedDelegate != null)) {
                this.m_OnProgressChangedDelegate(current, total);
                return;
            }
        }
        
        /// <summary>
        /// As with the other by-ref events, error is left unchanged when no handler is set.
        /// </summary>
        public void OnHardwareError(ref object error) {
            if ((this.m_OnHardwareErrorDelegate != null)) {
                this.m_OnHardwareErrorDelegate(ref error);
                return;
            }
        }
        
        /// <summary>
        /// Events without arguments, like this one, only call the handler when one is present.
        /// </summary>
        public void OnConnected() {
            if ((this.m_OnConnectedDelegate != null)) {
                this.m_OnConnectedDelegate();
                return;
            }
        }
        
        public void OnDisconnected(ref object reason) {
            if ((this.m_OnDisconnectedDelegate != null)) {
                this.m_OnDisconnectedDelegate(ref reason);
                return;
            }
        }
        
        public void OnCalibrationFinished() {
            if ((this.m_OnCalibrationFinishedDelegate != null)) {
                this.m_OnCalibrationFinishedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The error kind and the by-ref error object both go to one handler, which may rewrite
        /// error for the caller.
        /// </summary>
        public void OnAsyncError(AsyncErrorType errorType, ref object error) {
            if ((this.m_OnAsyncErrorDelegate != null)) {
                this.m_OnAsyncErrorDelegate(errorType, ref error);
                return;
            }
        }
        
        public void OnCancelled() {
            if ((this.m_OnCancelledDelegate != null)) {
                this.m_OnCancelledDelegate();
                return;
            }
        }
        
        public void OnTriggerFound() {
            if ((this.m_OnTriggerFoundDelegate != null)) {
                this.m_OnTriggerFoundDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The double is forwarded as received, including NaN or negative values, since nothing
        /// here validates it.
        /// </summary>
        public void OnFlowRateChanged(double flowRate) {
            if ((this.m_OnFlowRateChangedDelegate != null)) {
                this.m_OnFlowRateChangedDelegate(flowRate);
                return;
            }
        }
        
        public void OnFlowRateCalcTriggerChanged(int trigger) {
            if ((this.m_OnFlowRateCalcTriggerChangedDelegate != null)) {
                this.m_OnFlowRateCalcTriggerChangedDelegate(trigger);
                return;
            }
        }
        
        public void OnOperationAborted() {
            if ((this.m_OnOperationAbortedDelegate != null)) {
                this.m_OnOperationAbortedDelegate();
                return;
            }
        }
        
        public void OnExternalStart(int source) {
            if ((this.m_OnExternalStartDelegate != null)) {
                this.m_OnExternalStartDelegate(source);
                return;
            }
        }
        
        public void OnSampleFinished() {
            if ((this.m_OnSampleFinishedDelegate != null)) {
                this.m_OnSampleFinishedDelegate();
                return;
            }
        }
        
        public void OnHumidityCalibrationFinished() {
            if ((this.m_OnHumidityCalibrationFinishedDelegate != null)) {
                this.m_OnHumidityCalibrationFinishedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. After these assignments
        /// no handler is attached and the cookie is 0, so events are ignored until a delegate field
        /// is filled in.
        /// </summary>
        internal _IS50Events_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnStateChangedDelegate = null;
            this.m_OnRunFinishedDelegate = null;
            this.m_OnProgressChangedDelegate = null;
            this.m_OnHardwareErrorDelegate = null;
            this.m_OnConnectedDelegate = null;
            this.m_OnDisconnectedDelegate = null;
            this.m_OnCalibrationFinishedDelegate = null;
            this.m_OnAsyncErrorDelegate = null;
            this.m_OnCancelledDelegate = null;
            this.m_OnTriggerFoundDelegate = null;
            this.m_OnFlowRateChangedDelegate = null;
            this.m_OnFlowRateCalcTriggerChangedDelegate = null;
            this.m_OnOperationAbortedDelegate = null;
            this.m_OnExternalStartDelegate = null;
            this.m_OnSampleFinishedDelegate = null;
            this.m_OnHumidityCalibrationFinishedDelegate = null;
        }
    }
}
