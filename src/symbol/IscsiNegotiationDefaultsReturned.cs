/*
 * Wraps a ReturnCode and an IscsiNegotiationDefaults into one length-prefixed XDR record, writing
 * the defaults only when the return code's value is 1. xdrDecode mirrors this by always reading
 * the return code and reading the defaults only for that same value. It then skips to the end of
 * the record. The class is also typed as a ReturnCodeType.
 */
using System;

namespace devmgr.versioned.symbol
{

	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class IscsiNegotiationDefaultsReturned : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		
		// Must be non-null whenever xdrEncode or xdrDecode runs, since both call into it without a
		// check.
		private global::devmgr.versioned.symbol.ReturnCode returnCode;

		
		// Read or written only when returnCode's value is 1. Otherwise it keeps whatever it held,
		// which after the default constructor is a freshly built IscsiNegotiationDefaults.
		private global::devmgr.versioned.symbol.IscsiNegotiationDefaults defaults;

		
		private const long serialVersionUID = (long) 1;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			// The return code is written before the defaults so that the decoder can learn whether
			// the defaults follow.
			this.returnCode.xdrEncode(xdros);
			// For any value other than 1 the defaults are left out, and the record body holds only
			// the return code.
			if (this.returnCode.getValue() == 1)
			{
				this.defaults.xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiationDefaultsReturned()
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			this.defaults = new global::devmgr.versioned.symbol.IscsiNegotiationDefaults();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// The return code is read without a position check, so it must be present in every
			// record.
			this.returnCode.xdrDecode(xdris);
			if (this.returnCode.getValue() == 1)
			{
				// Decodes into the existing defaults object, replacing its contents in place.
				this.defaults.xdrDecode(xdris);
			}
			// Skips the rest of the record, including a defaults block sent while the return code
			// is not 1.
			xdris.skip(end - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiationDefaultsReturned(global::devmgr.versioned.symbol.IscsiNegotiationDefaultsReturned indr)
		{
			// The new objects are at once replaced by copies of the source's, so the copy does not
			// share them.
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			this.defaults = new global::devmgr.versioned.symbol.IscsiNegotiationDefaults();
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(indr.returnCode);
			this.defaults = new global::devmgr.versioned.symbol.IscsiNegotiationDefaults(indr.defaults);
		}

		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual global::devmgr.versioned.symbol.IscsiNegotiationDefaults getDefaults()
		{
			return this.defaults;
		}

		public virtual void setDefaults(global::devmgr.versioned.symbol.IscsiNegotiationDefaults ind)
		{
			this.defaults = ind;
		}

		// Implicit conversion for code that expects java.io.Serializable.
		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.IscsiNegotiationDefaultsReturned returned)
		{
			return java.io.Serializable.Cast(returned);
		}

		// Serializes through IKVM's Java serialization; the explicit interface method below
		// forwards here.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor that restores both fields through IKVM's readObject.
		[global::IKVM.Attributes.HideFromJava]
		protected IscsiNegotiationDefaultsReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
