/*
 * Wraps one int volume group state that moves over the RPC wire as a bare XDR int, and through
 * .NET serialization via ikvm's Serialization helper. The setter, the constructors and xdrDecode
 * accept any int. The named states run from 1 to 7, so the default value of 0 matches none of
 * them.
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
    public class VolumeGroupState : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupState()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Writes just the four bytes of the int, with no length framing around it.
            xdros.putInt(this.value);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Reads one int and keeps it as is; a state outside 1 to 7 is stored without
            // complaint.
            this.value = xdris.getInt();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeGroupState(global::devmgr.versioned.symbol.VolumeGroupState vgs)
		{
            // Copies the int, so the new object does not track later changes to the source.
            this.value = vgs.value;
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeGroupState(int i)
        {
            this.value = i;
        }

        public virtual int getValue() {
            return this.value;
        }

        public virtual void setValue(int i) {
            // Overwrites the state in place, so any holder of this instance sees the change.
            this.value = i;
        }

        private int value;

		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeGroupState abc) {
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
		protected VolumeGroupState(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		public const int VG_CONTINGENT = 1;

        public const int VG_EXPORTED = 2;

        public const int VG_FORCED = 3;

        public const int VG_COMPLETE = 4;

        public const int VG_PARTIAL = 5;

        public const int VG_INCOMPLETE = 6;

        public const int VG_MISSING = 7;

        // Version tag that Java serialization compares when it reads stored instances of this
        // class.
        private const long serialVersionUID = 1L;
	}
}
