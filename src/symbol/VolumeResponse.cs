/*
 * Pairs a return code with a volume reference and carries both across the RPC wire as one
 * length-prefixed XDR body, and through .NET serialization via ikvm's Serialization helper.
 * xdrEncode writes retCode and then volumeRef inside the length frame. xdrDecode reads them back
 * in that order and stops at the frame's end. The public constructors give both fields non-null
 * objects, which encode and decode need.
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
    public class VolumeResponse : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
			// The mark from prepareLength goes back to setLength after both fields, so one length
			// covers retCode and volumeRef together.
			int xdrBeginPos = xdros.prepareLength();
			// The order retCode then volumeRef must match xdrDecode, which has no field tags to
			// tell the two apart.
			this.retCode.xdrEncode(xdros);
			this.volumeRef.xdrEncode(xdros);
            xdros.setLength(xdrBeginPos);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeResponse()
        {
            this.retCode = new global::devmgr.versioned.symbol.ReturnCode();
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef();
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // End of the body as an absolute stream position, taken after getInt has moved past
            // the length: a length of 8 that ends at position 20 gives 28.
            int l = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < l) {
                this.retCode.xdrDecode(xdris);
            }
            // Checked again after retCode, so a body that holds only the return code leaves
            // volumeRef as the constructor's default instead of reading past the frame.
            if (xdris.getPosition() < l) {
                this.volumeRef.xdrDecode(xdris);
            }
            // Moves past any bytes neither field consumed, so the next value starts right after
            // this frame.
            xdris.skip(l - xdris.getPosition());
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeResponse(global::devmgr.versioned.symbol.VolumeResponse vr)
        {
            // These new instances are overwritten at once by copies of the source's objects, made
            // through their own copy constructors.
            this.retCode = new global::devmgr.versioned.symbol.ReturnCode();
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef();
            this.retCode = new global::devmgr.versioned.symbol.ReturnCode(vr.retCode);
            this.volumeRef = new global::devmgr.versioned.symbol.VolumeRef(vr.volumeRef);
            
        }

        public virtual global::devmgr.versioned.symbol.ReturnCode getRetCode() {
            return this.retCode;
        }

        // Both setters store the given instance without copying it; a null makes the next
        // xdrEncode or xdrDecode throw NullReferenceException.
        public virtual void setRetCode(global::devmgr.versioned.symbol.ReturnCode rc) {
            this.retCode = rc;
        }

        public virtual global::devmgr.versioned.symbol.VolumeRef getVolumeRef() {
            return this.volumeRef;
        }

        public virtual void setVolumeRef(global::devmgr.versioned.symbol.VolumeRef vr) {
            this.volumeRef = vr;
        }

		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.VolumeResponse abc) {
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
		protected VolumeResponse(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private global::devmgr.versioned.symbol.ReturnCode retCode;

        private global::devmgr.versioned.symbol.VolumeRef volumeRef;

        private const long serialVersionUID = 1L;
	}
}
