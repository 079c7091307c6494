/*
 * Forwards each callback of the _IS50EventsCustom interface to a matching public delegate field,
 * so code holding an instance can attach handlers by assigning those fields. Every callback method
 * follows one pattern: read its field into a local, then invoke it only when it is non-null,
 * passing the arguments through unchanged. A callback whose field is null does nothing and
 * returns. The constructor starts with every field null and the cookie at zero. No order of calls
 * is required, since each callback reads only its own field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Alsavik.Interop
{
	/// <summary>
	/// FHidden marks the type as hidden in type library browsers. ClassInterfaceType.None stops a
	/// class interface from being generated, so COM clients reach the object only through
	/// _IS50EventsCustom.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IS50EventsCustom_SinkHelper : _IS50EventsCustom
	{
		/// <summary>
		/// Each delegate field backs exactly one callback method. A field may hold a combined
		/// multicast delegate, and invoking it then calls each attached handler in turn.
		/// </summary>
		public _IS50EventsCustom_OnStateChangedEventHandler m_OnStateChangedDelegate;

		public _IS50EventsCustom_OnRunFinishedEventHandler m_OnRunFinishedDelegate;

		public _IS50EventsCustom_OnProgressChangedEventHandler m_OnProgressChangedDelegate;

		public _IS50EventsCustom_OnHardwareErrorEventHandler m_OnHardwareErrorDelegate;

		public _IS50EventsCustom_OnConnectedEventHandler m_OnConnectedDelegate;

		public _IS50EventsCustom_OnDisconnectedEventHandler m_OnDisconnectedDelegate;

		public _IS50EventsCustom_OnCalibrationFinishedEventHandler m_OnCalibrationFinishedDelegate;

		public _IS50EventsCustom_OnAsyncErrorEventHandler m_OnAsyncErrorDelegate;

		public _IS50EventsCustom_OnCancelledEventHandler m_OnCancelledDelegate;

		public _IS50EventsCustom_OnTriggerFoundEventHandler m_OnTriggerFoundDelegate;

		public _IS50EventsCustom_OnFlowRateChangedEventHandler m_OnFlowRateChangedDelegate;

		public _IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler m_OnFlowRateCalcTriggerChangedDelegate;

		public _IS50EventsCustom_OnOperationAbortedEventHandler m_OnOperationAbortedDelegate;

		public _IS50EventsCustom_OnExternalStartEventHandler m_OnExternalStartDelegate;

		public _IS50EventsCustom_OnSampleFinishedEventHandler m_OnSampleFinishedDelegate;

		public _IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler m_OnHumidityCalibrationFinishedDelegate;

		/// <summary>
		/// The constructor sets this to zero, and nothing else in this class reads or writes it, so
		/// any other value comes from code outside the class.
		/// </summary>
		public int m_dwCookie;

		public void OnStateChanged(object state, object info)
		{
			// Copying the field to a local first means a thread that clears the field after the
			// null check cannot cause a NullReferenceException on the invoke. The handler seen at
			// the check is the one that gets called.
			_IS50EventsCustom_OnStateChangedEventHandler onStateChangedDelegate = this.m_OnStateChangedDelegate;
			if (onStateChangedDelegate != null)
			{
				onStateChangedDelegate(state, info);
			}
		}

		public void OnRunFinished(IMeasRun run, ref object result)
		{
			// result is passed by ref, so a handler's assignment to it flows back to the caller of
			// this method. With no handler attached, the caller's value stays as it was.
			_IS50EventsCustom_OnRunFinishedEventHandler onRunFinishedDelegate = this.m_OnRunFinishedDelegate;
			if (onRunFinishedDelegate != null)
			{
				onRunFinishedDelegate(run, ref result);
			}
		}

		/// <summary>
		/// progress and total are forwarded exactly as received, with no check relating them, so a
		/// total of zero reaches the handler unchanged.
		/// </summary>
		public void OnProgressChanged(int progress, int total)
		{
			_IS50EventsCustom_OnProgressChangedEventHandler onProgressChangedDelegate = this.m_OnProgressChangedDelegate;
			if (onProgressChangedDelegate != null)
			{
				onProgressChangedDelegate(progress, total);
			}
		}

		/// <summary>
		/// error is passed by ref, as result is in OnRunFinished. An exception thrown by a handler
		/// is not caught here and propagates to the caller of this method.
		/// </summary>
		public void OnHardwareError(ref object error)
		{
			_IS50EventsCustom_OnHardwareErrorEventHandler onHardwareErrorDelegate = this.m_OnHardwareErrorDelegate;
			if (onHardwareErrorDelegate != null)
			{
				onHardwareErrorDelegate(ref error);
			}
		}

		public void OnConnected()
		{
			_IS50EventsCustom_OnConnectedEventHandler onConnectedDelegate = this.m_OnConnectedDelegate;
			if (onConnectedDelegate != null)
			{
				onConnectedDelegate();
			}
		}

		public void OnDisconnected(ref object reason)
		{
			_IS50EventsCustom_OnDisconnectedEventHandler onDisconnectedDelegate = this.m_OnDisconnectedDelegate;
			if (onDisconnectedDelegate != null)
			{
				onDisconnectedDelegate(ref reason);
			}
		}

		public void OnCalibrationFinished()
		{
			_IS50EventsCustom_OnCalibrationFinishedEventHandler onCalibrationFinishedDelegate = this.m_OnCalibrationFinishedDelegate;
			if (onCalibrationFinishedDelegate != null)
			{
				onCalibrationFinishedDelegate();
			}
		}

		public void OnAsyncError(AsyncErrorType errorType, ref object error)
		{
			_IS50EventsCustom_OnAsyncErrorEventHandler onAsyncErrorDelegate = this.m_OnAsyncErrorDelegate;
			if (onAsyncErrorDelegate != null)
			{
				onAsyncErrorDelegate(errorType, ref error);
			}
		}

		public void OnCancelled()
		{
			_IS50EventsCustom_OnCancelledEventHandler onCancelledDelegate = this.m_OnCancelledDelegate;
			if (onCancelledDelegate != null)
			{
				onCancelledDelegate();
			}
		}

		public void OnTriggerFound()
		{
			_IS50EventsCustom_OnTriggerFoundEventHandler onTriggerFoundDelegate = this.m_OnTriggerFoundDelegate;
			if (onTriggerFoundDelegate != null)
			{
				onTriggerFoundDelegate();
			}
		}

		public void OnFlowRateChanged(double flowRate)
		{
			_IS50EventsCustom_OnFlowRateChangedEventHandler onFlowRateChangedDelegate = this.m_OnFlowRateChangedDelegate;
			if (onFlowRateChangedDelegate != null)
			{
				onFlowRateChangedDelegate(flowRate);
			}
		}

		public void OnFlowRateCalcTriggerChanged(int trigger)
		{
			_IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler onFlowRateCalcTriggerChangedDelegate = this.m_OnFlowRateCalcTriggerChangedDelegate;
			if (onFlowRateCalcTriggerChangedDelegate != null)
			{
				onFlowRateCalcTriggerChangedDelegate(trigger);
			}
		}

		public void OnOperationAborted()
		{
			_IS50EventsCustom_OnOperationAbortedEventHandler onOperationAbortedDelegate = this.m_OnOperationAbortedDelegate;
			if (onOperationAbortedDelegate != null)
			{
				onOperationAbortedDelegate();
			}
		}

		public void OnExternalStart(int value)
		{
			_IS50EventsCustom_OnExternalStartEventHandler onExternalStartDelegate = this.m_OnExternalStartDelegate;
			if (onExternalStartDelegate != null)
			{
				onExternalStartDelegate(value);
			}
		}

		public void OnSampleFinished()
		{
			_IS50EventsCustom_OnSampleFinishedEventHandler onSampleFinishedDelegate = this.m_OnSampleFinishedDelegate;
			if (onSampleFinishedDelegate != null)
			{
				onSampleFinishedDelegate();
			}
		}

		public void OnHumidityCalibrationFinished()
		{
			_IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler onHumidityCalibrationFinishedDelegate = this.m_OnHumidityCalibrationFinishedDelegate;
			if (onHumidityCalibrationFinishedDelegate != null)
			{
				onHumidityCalibrationFinishedDelegate();
			}
		}

		/// <summary>
		/// Being internal limits construction to this assembly. The explicit null and zero
		/// assignments repeat the runtime's default field values, so a new sink forwards nothing
		/// until its fields are assigned.
		/// </summary>
		internal _IS50EventsCustom_SinkHelper()
		{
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
