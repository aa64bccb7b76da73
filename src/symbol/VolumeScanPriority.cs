/*
 * Wraps one int scan priority that goes over the RPC wire as a bare XDR int with no length prefix,
 * and through .NET serialization via ikvm's Serialization helper. The setter, the constructors and
 * xdrDecode accept any int. The constants 0 to 4 name the levels, but nothing here checks value
 * against them.
 */
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
    [global::IKVM.Attributes.SourceFile(null)]
    [Implements(new string[] {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    public class VolumeScanPriority : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
		// Leaves value at 0, which equals VOLUME_SCAN_PRIORITY_0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeScanPriority()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Writes only the four bytes of the int, so the reader must take exactly one int at
            // this point in the stream.
            xdros.putInt(this.value);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Reads exactly the one int xdrEncode wrote; there is no frame to skip past, unlike
            // the length-prefixed types.
            this.value = xdris.getInt();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeScanPriority(global::devmgr.versioned.symbol.VolumeScanPriority vsp)
        {
            // Copies the int, so later changes to either object do not affect the other.
            this.value = vsp.value;
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeScanPriority(int i)
        {
            this.value = i;
        }

        public virtual int getValue() {
            return this.value;
        }

        public virtual void setValue(int i) {
            this.value = i;
        }

        private int value;

		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeScanPriority abc) {
			global::java.io.Serializable abcc = global::java.io.Serializable.Cast(abc);
			return abcc;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Forwards to the protected virtual method so a subclass can change what is written by
		// overriding it.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected VolumeScanPriority(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		public const int VOLUME_SCAN_PRIORITY_0 = 0;

        public const int VOLUME_SCAN_PRIORITY_1 = 1;

        public const int VOLUME_SCAN_PRIORITY_2 = 2;

        public const int VOLUME_SCAN_PRIORITY_3 = 3;

        public const int VOLUME_SCAN_PRIORITY_4 = 4;

        // Version tag that Java serialization compares when it reads stored instances of this
        // class.
        private const long serialVersionUID = 1L;
	}
}
