namespace Alsavik.Interop {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  ///<summary>
  ///<para>Implementation for COM Event Interface _ICounterEvents</para>
  ///</summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICounterEvents_SinkHelper : _ICounterEvents {
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnStateChanged
    /// </summary>
    public _ICounterEvents_OnStateChangedEventHandler m_OnStateChangedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnRunFinished
    /// </summary>
    public _ICounterEvents_OnRunFinishedEventHandler m_OnRunFinishedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnProgressChanged
    /// </summary>
    public _ICounterEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnHardwareError
    /// </summary>
    public _ICounterEvents_OnHardwareErrorEventHandler m_OnHardwareErrorDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnConnected
    /// </summary>
    public _ICounterEvents_OnConnectedEventHandler m_OnConnectedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnDisconnected
    /// </summary>
    public _ICounterEvents_OnDisconnectedEventHandler m_OnDisconnectedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnCalibrationFinished
    /// </summary>
    public _ICounterEvents_OnCalibrationFinishedEventHandler m_OnCalibrationFinishedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnAsyncError
    /// </summary>
    public _ICounterEvents_OnAsyncErrorEventHandler m_OnAsyncErrorDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEvents.OnCancelled
    /// </summary>
    public _ICounterEvents_OnCancelledEventHandler m_OnCancelledDelegate = null;
    ///<summary>
    /// Cookie of connection made to source by container.
    ///</summary>
    public int m_dwCookie = 0;
    /// <summary>
    /// Only code in this assembly can create the sink, so application code never builds one itself.
    /// All delegate fields start null and m_dwCookie starts at zero until the connection to the
    /// event source is made and its cookie stored here.
    /// </summary>
    internal _ICounterEvents_SinkHelper() {
    }
    ///<summary>Called when event OnStateChanged fires.</summary>
    public void OnStateChanged(System.Object currentState, System.Object oldState) {
      // Each handler method does nothing when its delegate field is null, so an event the source
      // raises with no handler attached is dropped without error. The field is public and read
      // twice, so it is read once for the check and again for the call.
      if (this.m_OnStateChangedDelegate != null) {
        this.m_OnStateChangedDelegate(currentState, oldState);
      }
    }
    ///<summary>Called when event OnRunFinished fires.</summary>
    public void OnRunFinished(Alsavik.Interop.IMeasRun lastRun, ref System.Object info) {
      if (this.m_OnRunFinishedDelegate != null) {
        // info is passed by reference through to the handler, so any value the handler assigns to
        // it is written back into the caller's argument on return. Replacing ref with a copy would
        // silently discard what the handler sets.
        this.m_OnRunFinishedDelegate(lastRun, ref info);
      }
    }
    ///<summary>Called when event OnProgressChanged fires.</summary>
    public void OnProgressChanged(System.Int32 time, System.Int32 totalTime) {
      if (this.m_OnProgressChangedDelegate != null) {
        // Both integers are passed on unchanged. This class does not check their range or relation
        // to each other, so the handler must accept whatever values the source supplies.
        this.m_OnProgressChangedDelegate(time, totalTime);
      }
    }
    ///<summary>Called when event OnHardwareError fires.</summary>
    public void OnHardwareError(ref System.Object errorState) {
      if (this.m_OnHardwareErrorDelegate != null) {
        // The single argument goes through by reference, so a value the handler assigns replaces
        // the one the source passed in. When no handler is attached, errorState is left exactly as
        // it arrived.
        this.m_OnHardwareErrorDelegate(ref errorState);
      }
    }
    ///<summary>Called when event OnConnected fires.</summary>
    public void OnConnected() {
      if (this.m_OnConnectedDelegate != null) {
        // The event carries no arguments, so the handler learns only that the connection was made.
        this.m_OnConnectedDelegate();
      }
    }
    ///<summary>Called when event OnDisconnected fires.</summary>
    public void OnDisconnected(ref System.Object reason) {
      if (this.m_OnDisconnectedDelegate != null) {
        // As with the hardware error, reason travels by reference and the handler may overwrite it
        // before control returns to the source.
        this.m_OnDisconnectedDelegate(ref reason);
      }
    }
    ///<summary>Called when event OnCalibrationFinished fires.</summary>
    public void OnCalibrationFinished() {
      if (this.m_OnCalibrationFinishedDelegate != null) {
        // Like OnConnected, this only signals that calibration finished. Any result has to be
        // fetched elsewhere.
        this.m_OnCalibrationFinishedDelegate();
      }
    }
    ///<summary>Called when event OnAsyncError fires.</summary>
    public void OnAsyncError(Alsavik.Interop.AsyncErrorType type, ref System.Object error) {
      if (this.m_OnAsyncErrorDelegate != null) {
        // Only error is by reference. The error type arrives by value, so the handler can change
        // error but not type.
        this.m_OnAsyncErrorDelegate(type, ref error);
      }
    }
    ///<summary>Called when event OnCancelled fires.</summary>
    public void OnCancelled() {
      if (this.m_OnCancelledDelegate != null) {
        // There are no arguments, so the handler is not told what was cancelled.
        this.m_OnCancelledDelegate();
      }
    }
  }
}
