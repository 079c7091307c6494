namespace Alsavik.Interop {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  ///<summary>
  ///<para>Implementation for COM Custom Event Interface _ICounterEventsCustom</para>
  ///</summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICounterEventsCustom_SinkHelper : _ICounterEventsCustom {
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnStateChanged
    /// </summary>
    public _ICounterEventsCustom_OnStateChangedEventHandler m_OnStateChangedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnRunFinished
    /// </summary>
    public _ICounterEventsCustom_OnRunFinishedEventHandler m_OnRunFinishedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnProgressChanged
    /// </summary>
    public _ICounterEventsCustom_OnProgressChangedEventHandler m_OnProgressChangedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnHardwareError
    /// </summary>
    public _ICounterEventsCustom_OnHardwareErrorEventHandler m_OnHardwareErrorDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnConnected
    /// </summary>
    public _ICounterEventsCustom_OnConnectedEventHandler m_OnConnectedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnDisconnected
    /// </summary>
    public _ICounterEventsCustom_OnDisconnectedEventHandler m_OnDisconnectedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnCalibrationFinished
    /// </summary>
    public _ICounterEventsCustom_OnCalibrationFinishedEventHandler m_OnCalibrationFinishedDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnAsyncError
    /// </summary>
    public _ICounterEventsCustom_OnAsyncErrorEventHandler m_OnAsyncErrorDelegate = null;
    ///<summary>
    /// Holds delegate for event Alsavik.Interop._ICounterEventsCustom.OnCancelled
    /// </summary>
    public _ICounterEventsCustom_OnCancelledEventHandler m_OnCancelledDelegate = null;
    ///<summary>
    /// Cookie of connection made to source by container.
    ///</summary>
    public int m_dwCookie = 0;
    /// <summary>
    /// Only code in this assembly can create the sink. It mirrors the standard sink one for one, so
    /// any change to which events are forwarded or how they are guarded should be made in both
    /// classes.
    /// </summary>
    internal _ICounterEventsCustom_SinkHelper() {
    }
    ///<summary>Called when event OnStateChanged fires.</summary>
    public void OnStateChanged(System.Object currentState, System.Object oldState) {
      if (this.m_OnStateChangedDelegate != null) {
        this.m_OnStateChangedDelegate(currentState, oldState);
      }
    }
    ///<summary>Called when event OnRunFinished fires.</summary>
    public void OnRunFinished(Alsavik.Interop.IMeasRun lastRun, ref System.Object info) {
      if (this.m_OnRunFinishedDelegate != null) {
        // info is passed by reference exactly as in the standard sink, so a handler's assignment to
        // it reaches the caller.
        this.m_OnRunFinishedDelegate(lastRun, ref info);
      }
    }
    ///<summary>Called when event OnProgressChanged fires.</summary>
    public void OnProgressChanged(System.Int32 time, System.Int32 totalTime) {
      if (this.m_OnProgressChangedDelegate != null) {
        this.m_OnProgressChangedDelegate(time, totalTime);
      }
    }
    ///<summary>Called when event OnHardwareError fires.</summary>
    public void OnHardwareError(ref System.Object errorState) {
      if (this.m_OnHardwareErrorDelegate != null) {
        // errorState is passed by reference, so a value the handler assigns replaces the one the
        // source passed in.
        this.m_OnHardwareErrorDelegate(ref errorState);
      }
    }
    ///<summary>Called when event OnConnected fires.</summary>
    public void OnConnected() {
      if (this.m_OnConnectedDelegate != null) {
        this.m_OnConnectedDelegate();
      }
    }
    ///<summary>Called when event OnDisconnected fires.</summary>
    public void OnDisconnected(ref System.Object reason) {
      if (this.m_OnDisconnectedDelegate != null) {
        // reason travels by reference and the handler may overwrite it.
        this.m_OnDisconnectedDelegate(ref reason);
      }
    }
    ///<summary>Called when event OnCalibrationFinished fires.</summary>
    public void OnCalibrationFinished() {
      if (this.m_OnCalibrationFinishedDelegate != null) {
        this.m_OnCalibrationFinishedDelegate();
      }
    }
    ///<summary>Called when event OnAsyncError fires.</summary>
    public void OnAsyncError(Alsavik.Interop.AsyncErrorType type, ref System.Object error) {
      if (this.m_OnAsyncErrorDelegate != null) {
        // The error type is by value and only error is by reference, the same as in the standard
        // sink.
        this.m_OnAsyncErrorDelegate(type, ref error);
      }
    }
    ///<summary>Called when event OnCancelled fires.</summary>
    public void OnCancelled() {
      if (this.m_OnCancelledDelegate != null) {
        this.m_OnCancelledDelegate();
      }
    }
  }
}
