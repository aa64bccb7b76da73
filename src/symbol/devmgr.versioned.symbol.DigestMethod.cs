/*
 * Holds a digest-method code as a single int. It carries that code through the jrpc XDR streams,
 * and through .NET or Java serialization via the IKVM helpers. The code is written and read as a
 * bare int with no length prefix, so a reader must call xdrDecode exactly where the writer called
 * xdrEncode.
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
	public class DigestMethod : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
        // The default constructor leaves value at 0, which matches neither DIGEST_METHOD_NONE nor
        // DIGEST_METHOD_CRC32C.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DigestMethod()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DigestMethod(DigestMethod dm)
		{
			value = dm.@value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DigestMethod(int i)
		{
			value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			// Any int is accepted; nothing checks it against the two constants below.
			value = i;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// For value 3 the stream receives only the int 3, with no marker around it.
			xdros.putInt(value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		
		// Stores this instance in a default java.io.Serializable value and returns it, so the
		// object can be passed where that type is expected.
		public static implicit operator global::java.io.Serializable(DigestMethod _dummy)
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
            // The explicit interface method forwards to the protected virtual one, so a subclass
            // override also runs when .NET serialization calls in.
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected DigestMethod(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
        
        // Java serialization uses this id to match a stream to the class; changing it makes
        // streams written under the old id fail to load.
        private const long serialVersionUID = 1L;

        public const int DIGEST_METHOD_NONE = 2;

        public const int DIGEST_METHOD_CRC32C = 3;
    }
}
