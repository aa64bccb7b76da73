/*
 * Holds a statistics stream type code as one int. The code is written to and read from the jrpc
 * XDR streams as a bare int without a length prefix, and also passes through .NET and Java
 * serialization via the IKVM helpers. DiscreteTimeSeriesDescriptor embeds it inside its own
 * length-prefixed record.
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
	public class StatStreamType : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        // value stays 0 here, which equals STAT_STREAM_ACPU0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StatStreamType()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Reads a single int; the caller must be positioned where xdrEncode wrote it.
			value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatStreamType(StatStreamType sst)
		{
			value = sst.@value;
		}
		
		// Accepts any int, including values outside the 0 to 5 range of the constants below.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatStreamType(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		// Wraps this instance in a default java.io.Serializable value for use where that type is
		// required.
		public static implicit operator global::java.io.Serializable(StatStreamType _dummy)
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
            // Forwards to the protected virtual method so a subclass override also runs during
            // .NET serialization.
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected StatStreamType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            // Fills the fields back in from the SerializationInfo written by GetObjectData.
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
        
        private const long serialVersionUID = 1L;

        // The stream type constants run from 0 to 5 with no gaps.
        public const int STAT_STREAM_ACPU0 = 0;

        public const int STAT_STREAM_ACPU1 = 1;

        public const int STAT_STREAM_CIQR = 2;

        public const int STAT_STREAM_DIQR = 3;

        public const int STAT_STREAM_DIRT = 4;

        public const int STAT_STREAM_HIRT = 5;
    }
}
