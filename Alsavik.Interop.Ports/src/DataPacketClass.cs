/*
 * Wraps a creatable COM data-packet object so managed code can call it through two parallel sets
 * of methods. The automation methods, DispIds 1 to 13, take int offsets and counts with VARIANT or
 * BSTR arguments. The IStream methods take 64-bit integer structs and hand results back through
 * out parameters. Every member is an extern InternalCall, so the runtime forwards each call to the
 * COM object and the class keeps no managed state. Because the class is ComImport, constructing it
 * with new makes the runtime create the COM class named by its Guid.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport and FCanCreate, new DataPacketClass() asks COM for the class whose CLSID is
    /// this Guid. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// the object only through the declared interfaces or these methods.
    /// </summary>
    [ComImport()]
    [Guid("AA3A859A-B2A2-4225-AE26-8A1A4512745D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataPacketClass : IDataPacket, DataPacket, IStream
    {
        
        /// <summary>
        /// The result is marshaled as a VARIANT, so the caller gets a plain object and must cast it
        /// to whatever type the COM side put in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadPacket([In()] int count);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int WritePacket(
                        [In()]
                        [MarshalAs(UnmanagedType.Struct)]
                        ref object pData, 
                        [In()]
                        int count);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SeekPacket([In()] int move, [In()] int origin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetPacketSize([In()] int newSize);
        
        /// <summary>
        /// pStream is passed as a raw IUnknown. pRead and pWritten are ref, so C# requires them to
        /// be initialized before the call, and the values the COM side writes come back in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void CopyToPacket(
                        [In()]
                        [MarshalAs(UnmanagedType.IUnknown)]
                        object pStream, 
                        [In()]
                        int count, 
                        [In()]
                        [Out()]
                        ref int pRead, 
                        [In()]
                        [Out()]
                        ref int pWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void CommitPacket([In()] int commitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void RevertPacket();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void LockPacketRegion([In()] int offset, [In()] int count, [In()] int LockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void UnlockPacketRegion([In()] int offset, [In()] int count, [In()] int LockType);
        
        /// <summary>
        /// All ten parameters are in/out refs, so each needs an initialized variable before the
        /// call. The two strings travel as BSTRs and are replaced by whatever the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void PacketStat(
                        [In()]
                        [Out()]
                        [MarshalAs(UnmanagedType.BStr)]
                        ref string pName, 
                        [In()]
                        [Out()]
                        ref StorageType pType, 
                        [In()]
                        [Out()]
                        ref int pSize, 
                        [In()]
                        [Out()]
                        ref System.DateTime pModificationDate, 
                        [In()]
                        [Out()]
                        ref System.DateTime pCreationDate, 
                        [In()]
                        [Out()]
                        ref System.DateTime pAccessDate, 
                        [In()]
                        [Out()]
                        ref int pAccessMode, 
                        [In()]
                        [Out()]
                        ref int pSupportedLocking, 
                        [In()]
                        [Out()]
                        [MarshalAs(UnmanagedType.BStr)]
                        ref string pClsidText, 
                        [In()]
                        [Out()]
                        ref int pStateBits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ClonePacket();

        /// <summary>
        /// The return value is a plain int tagged with the LONG_PTR type-library alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        public virtual extern int get_HGlobal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream get_InternalStream();

        /// <summary>
        /// From here on the members are the IStream methods, which carry no DispId. Sizes and
        /// positions use the _LARGE_INTEGER and _ULARGE_INTEGER structs instead of int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);

        /// <summary>
        /// The new position comes back through plibNewPosition, whereas SeekPacket returns its
        /// position as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([In()] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Commit([In()] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);

        /// <summary>
        /// grfStatFlag is passed through unchanged, and the whole tagSTATSTG comes back through the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
