/*
 * Implements the _IS70Events callback interface by forwarding each incoming callback to the
 * matching public delegate field, with the same arguments in the same order. When a field is null,
 * that callback does nothing and returns. Code in this assembly creates the helper through the
 * internal constructor, which leaves every handler null and the cookie at zero. Handlers can then
 * be assigned to the public fields before or between callbacks.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface and only the implemented
    /// _IS70Events interface is exposed; FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IS70Events_SinkHelper : _IS70Events
    {
        /// <summary>
        /// Each delegate field is the only target for one callback, and a null value means that
        /// event is dropped.
        /// </summary>
        public _IS70Events_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public _IS70Events_OnRunFinishedEventHandler m_OnRunFinishedDelegate;
        public _IS70Events_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        public _IS70Events_OnHardwareErrorEventHandler m_OnHardwareErrorDelegate;
        public _IS70Events_OnConnectedEventHandler m_OnConnectedDelegate;
        public _IS70Events_OnDisconnectedEventHandler m_OnDisconnectedDelegate;
        public _IS70Events_OnCalibrationFinishedEventHandler m_OnCalibrationFinishedDelegate;
        public _IS70Events_OnAsyncErrorEventHandler m_OnAsyncErrorDelegate;
        public _IS70Events_OnCancelledEventHandler m_OnCancelledDelegate;
        public _IS70Events_OnTriggerFoundEventHandler m_OnTriggerFoundDelegate;
        public _IS70Events_OnOperationAbortedEventHandler m_OnOperationAbortedDelegate;
        /// <summary>
        /// Starts at zero and is never read or changed inside this class.
        /// </summary>
        public int m_dwCookie;

        public void OnStateChanged(object newState, object oldState)
        {
            // The null check makes an unhandled callback a silent no-op instead of a
            // NullReferenceException.
            if (this.m_OnStateChangedDelegate != null)
            {
                this.m_OnStateChangedDelegate(newState, oldState);
            }
        }

        public void OnRunFinished(IMeasRun run, ref object result)
        {
            if (this.m_OnRunFinishedDelegate != null)
            {
                // The result is passed by ref, so a value a handler assigns flows back to whoever
                // raised OnRunFinished.
                this.m_OnRunFinishedDelegate(run, ref result);
            }
        }

        public void OnProgressChanged(int current, int total)
        {
            if (this.m_OnProgressChangedDelegate != null)
            {
                // The current and total values are passed through unchecked, so any range rules
                // belong to the handler.
                this.m_OnProgressChangedDelegate(current, total);
            }
        }

        public void OnHardwareError(ref object error)
        {
            if (this.m_OnHardwareErrorDelegate != null)
            {
                // As with OnRunFinished, a handler may replace the error object, and the caller
                // sees the new value.
                this.m_OnHardwareErrorDelegate(ref error);
            }
        }

        public void OnConnected()
        {
            if (this.m_OnConnectedDelegate != null)
            {
                this.m_OnConnectedDelegate();
            }
        }

        public void OnDisconnected(ref object reason)
        {
            if (this.m_OnDisconnectedDelegate != null)
            {
                this.m_OnDisconnectedDelegate(ref reason);
            }
        }

        public void OnCalibrationFinished()
        {
            if (this.m_OnCalibrationFinishedDelegate != null)
            {
                this.m_OnCalibrationFinishedDelegate();
            }
        }

        public void OnAsyncError(AsyncErrorType errorType, ref object error)
        {
            if (this.m_OnAsyncErrorDelegate != null)
            {
                // The errorType is passed along unchanged beside the by-ref error, so a handler
                // can branch on it.
                this.m_OnAsyncErrorDelegate(errorType, ref error);
            }
        }

        public void OnCancelled()
        {
            if (this.m_OnCancelledDelegate != null)
            {
                this.m_OnCancelledDelegate();
            }
        }

        public void OnTriggerFound()
        {
            if (this.m_OnTriggerFoundDelegate != null)
            {
                this.m_OnTriggerFoundDelegate();
            }
        }

        public void OnOperationAborted()
        {
            if (this.m_OnOperationAbortedDelegate != null)
            {
                this.m_OnOperationAbortedDelegate();
            }
        }

        /// <summary>
        /// Setting each field explicitly to null or zero gives the same result as the defaults
        /// would.
        /// </summary>
        internal _IS70Events_SinkHelper()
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
            this.m_OnOperationAbortedDelegate = null;
        }
    }
}
