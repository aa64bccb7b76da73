/*
 * Wraps one int copy status that travels over the RPC wire as a bare XDR int, and through .NET
 * serialization via ikvm's Serialization helper. The setter, the constructors and xdrDecode accept
 * any int. The named statuses run from 1 to 5, so the default value of 0 matches none of them.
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
    public class VolumeCopyStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCopyStatus()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Emits the int with no length prefix, so a reader sees just four bytes for this
            // field.
            xdros.putInt(this.value);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Takes the next int whatever it holds, so a code outside 1 to 5 is kept rather than
            // rejected.
            this.value = xdris.getInt();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCopyStatus(global::devmgr.versioned.symbol.VolumeCopyStatus vcs)
		{
            // Copies the int, so later changes to either object do not affect the other.
            this.value = vcs.value;
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCopyStatus(int i)
        {
            this.value = i;
        }

        public virtual int getValue() {
            return this.value;
        }

        // Overwrites the status in place, so any holder of this instance sees the change.
        public virtual void setValue(int i) {
            this.value = i;
        }

        private int value;

		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeCopyStatus abc) {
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
		protected VolumeCopyStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		public const int COPY_IN_PROGRESS = 1;

        public const int COPY_COMPLETE = 2;

        public const int COPY_HALTED = 3;

        public const int COPY_FAILED = 4;

        public const int COPY_PENDING = 5;

        // Version tag that Java serialization compares when it reads stored instances of this
        // class.
        private const long serialVersionUID = 1L;
	}
}
