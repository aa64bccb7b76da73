/*
 * Holds a drive status code as one int. It reads and writes that int alone, with no length prefix,
 * in the jrpc XDR streams, and supports .NET and Java serialization through the IKVM helpers. The
 * class never checks that the code is one of its named constants.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType", 
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	public class DriveStatus : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        // Leaves value at 0, which matches none of the DRIVE_STAT constants because they start at
        // 1. A status from this constructor is therefore distinct from every named code.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveStatus()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Value 2 encodes as the single int 2 with nothing around it.
			xdros.putInt(value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Consumes exactly one int, so the caller must be at the position where xdrEncode
			// wrote it.
			value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveStatus(DriveStatus ds)
		{
			value = ds.@value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveStatus(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			// No range check is made; values outside 1 to 7 are stored and encoded unchanged.
			value = i;
		}
		
		// Wraps this instance in a default java.io.Serializable value for code that expects that
		// type.
		public static implicit operator global::java.io.Serializable(DriveStatus _dummy)
		{
			global::java.io.Serializable _result = default(global::java.io.Serializable);
			_result.__n419d09ce27d40ccf8a2fb2a7 = _dummy;
			return _result;
		}
		
		[global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            // The explicit interface method defers to the protected virtual one, so subclasses can
            // change what .NET serialization writes.
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected DriveStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
        
        private const long serialVersionUID = 1L;

        // The drive status constants run from 1 to 7 with no gaps.
        public const int DRIVE_STAT_OPTIMAL = 1;

        public const int DRIVE_STAT_FAILED = 2;

        public const int DRIVE_STAT_REPLACED = 3;

        public const int DRIVE_STAT_BYPASSED = 4;

        public const int DRIVE_STAT_UNRESPONSIVE = 5;

        public const int DRIVE_STAT_REMOVED = 6;

        public const int DRIVE_STAT_INCOMPATIBLE = 7;
    }
}
