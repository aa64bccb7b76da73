/*
 * Holds a drawer status code as a single int. It is encoded and decoded as a bare XDR int with no
 * length prefix, and can pass through .NET and Java serialization via the IKVM helpers.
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
	public class DrawerStatus : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        // value stays 0 here, which equals DRAWER_STAT_UNKNOWN.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DrawerStatus()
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
			// Reads exactly one int. Nothing marks the field's boundaries, so a decoder must call
			// this at the same point where the matching encoder called xdrEncode.
			value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DrawerStatus(DrawerStatus ds)
		{
			value = ds.@value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DrawerStatus(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			// Any int is stored; codes outside 0 to 4 pass through encode and decode unchanged.
			value = i;
		}
		
		// Wraps this instance in a default java.io.Serializable value so it can be used where that
		// type is expected.
		public static implicit operator global::java.io.Serializable(DrawerStatus _dummy)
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
            // Forwarding to the protected virtual method lets a subclass override take part in
            // .NET serialization.
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected DrawerStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            // Restores the fields from the SerializationInfo that GetObjectData filled, through
            // the matching IKVM helper.
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
        
        private const long serialVersionUID = 1L;

        // The status constants run from 0 to 4 with no gaps.
        public const int DRAWER_STAT_UNKNOWN = 0;

        public const int DRAWER_STAT_OPTIMAL = 1;

        public const int DRAWER_STAT_FAILED = 2;

        public const int DRAWER_STAT_OPENED = 3;

        public const int DRAWER_STAT_REMOVED = 4;
    }
}
