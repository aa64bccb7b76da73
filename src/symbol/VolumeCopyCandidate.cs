/*
 * Carries one volume reference across the RPC wire as a length-prefixed XDR body, and through .NET
 * serialization via ikvm's Serialization helper. xdrDecode reads back the length that xdrEncode
 * frames around the reference, so the two methods must stay in step. Both call into volumeRef,
 * which each public constructor sets to a non-null object.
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
    public class VolumeCopyCandidate : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCopyCandidate()
        {
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef();
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCopyCandidate(global::devmgr.versioned.symbol.VolumeCopyCandidate vcc)
		{
            // This instance is replaced on the next line; the copy clones the source's reference
            // rather than sharing it.
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef();
            this.volumeRef = new global::devmgr.versioned.symbol.AbstractVolRef(vcc.volumeRef);
			
		}

        public virtual global::devmgr.versioned.symbol.AbstractVolRef getVolumeRef() {
            return this.volumeRef;
        }

        // Stores the caller's instance without copying it, so later changes to it show here; a
        // null makes the next xdrEncode or xdrDecode throw NullReferenceException.
        public virtual void setVolumeRef(global::devmgr.versioned.symbol.AbstractVolRef avr) {
            this.volumeRef = avr;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // The mark from prepareLength goes back to setLength once the reference is written,
            // which frames the body with the length that xdrDecode reads first.
            int num = xdros.prepareLength();
            this.volumeRef.xdrEncode(xdros);
            xdros.setLength(num);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // getInt runs before getPosition, so the length is added to the position just past it:
            // a length of 12 that ends at position 40 gives an end of 52.
            int num = xdris.getInt() + xdris.getPosition();
            // A zero length leaves the constructor's empty reference in place.
            if (xdris.getPosition() < num) {
                this.volumeRef.xdrDecode(xdris);
            }
            // Skips any bytes the reference left unread so the next field starts at the body's
            // end; with an end of 52 and a position of 48, this skips 4.
            xdris.skip(num - xdris.getPosition());
        }

		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeCopyCandidate abc) {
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
		protected VolumeCopyCandidate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private global::devmgr.versioned.symbol.AbstractVolRef volumeRef;

        private const long serialVersionUID = 1L;
	}
}
