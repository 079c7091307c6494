/*
 * Gives read-only access to a counter's current state held by a native COM object. Every getter is
 * an extern InternalCall, so the runtime forwards each read to the native object and the class
 * keeps no managed fields. Each read is its own call into the native object, so no value is cached
 * between reads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// Using new on this ComImport class asks COM to create the object registered under this Guid.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the members
	/// only through the interfaces listed.
	/// </summary>
	[ComImport, Guid("0C1B61FA-3316-484B-A9E6-CFA27682CCA8")]
	[ClassInterface(ClassInterfaceType.None)]
	public class S70CounterStateClass : IS70CounterState, S70CounterState
	{
		[DispId(1)]
		extern public virtual S70State State { [MethodImpl(MethodImplOptions.InternalCall),DispId(1)] get; }

		[DispId(2)]
		extern public virtual S70Procedure Procedure { [MethodImpl(MethodImplOptions.InternalCall),DispId(2)] get; }

		[DispId(3)]
		extern public virtual double CurrentVolume { [DispId(3),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(4)]
		extern public virtual double TotalVolume { [MethodImpl(MethodImplOptions.InternalCall),DispId(4)] get; }

		[DispId(5)]
		extern public virtual int ElapsedTime { [MethodImpl(MethodImplOptions.InternalCall),DispId(5)] get; }

		[DispId(6)]
		extern public virtual int TotalTime { [DispId(6),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(7)]
		extern public virtual int CurrentMeasurement { [MethodImpl(MethodImplOptions.InternalCall),DispId(7)] get; }

		[DispId(8)]
		extern public virtual int EventFlags { [DispId(8),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(9)]
		extern public virtual int StateFlags { [DispId(9),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(10)]
		extern public virtual int ErrorFlags { [DispId(10),MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
