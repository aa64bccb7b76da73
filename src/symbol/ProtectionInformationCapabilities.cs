/*
 * Carries a capability flag and a ProtectionType in a record framed by a length word, which
 * xdrEncode reserves with prepareLength and fills in with setLength. xdrDecode reads each field
 * only while the stream is still before the record's end. A shorter record therefore decodes with
 * its missing fields left as they were, and a longer one has its extra bytes skipped. The field
 * order, flag then type, is shared by both methods and must change in both together.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public class ProtectionInformationCapabilities : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtectionInformationCapabilities()
		{
			// Allocated so that xdrDecode can decode into it; the flag starts false.
			this.protectionType = new global::devmgr.versioned.symbol.ProtectionType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// Must stay first: xdrDecode reads the flag before the type and has no other way to
			// tell them apart.
			xdros.putBoolean(this.protectionInformationCapable);
			this.protectionType.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// num is the record's end, computed after the length word is consumed. With a length
			// of 4, only the flag fits, since an XDR boolean takes four bytes; the type is then
			// not read and keeps its earlier value.
			if (xdris.getPosition() < num)
			{
				this.protectionInformationCapable = xdris.getBoolean();
			}
			// Checked again because the flag read may already have reached the end.
			if (xdris.getPosition() < num)
			{
				this.protectionType.xdrDecode(xdris);
			}
			// If the length is larger than what was read, say 12 with 8 bytes consumed, the
			// remaining 4 bytes are skipped so the next record starts in the right place.
			xdris.skip(num - xdris.getPosition());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtectionInformationCapabilities(global::devmgr.versioned.symbol.ProtectionInformationCapabilities pic)
		{
			this.protectionType = new global::devmgr.versioned.symbol.ProtectionType();
			this.protectionInformationCapable = pic.protectionInformationCapable;
			// The ProtectionType is copied from the source, so the new instance allocated just
			// above is discarded.
			this.protectionType = new global::devmgr.versioned.symbol.ProtectionType(pic.protectionType);
		}

		public virtual bool getProtectionInformationCapable()
		{
			return this.protectionInformationCapable;
		}

		public virtual void setProtectionInformationCapable(bool b)
		{
			this.protectionInformationCapable = b;
		}

		// Returns the live object, so changing it changes the encoded type.
		public virtual global::devmgr.versioned.symbol.ProtectionType getProtectionType()
		{
			return this.protectionType;
		}

		public virtual void setProtectionType(global::devmgr.versioned.symbol.ProtectionType pt)
		{
			this.protectionType = pt;
		}

		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.ProtectionInformationCapabilities _this)
		{
			return global::java.io.Serializable.Cast(_this);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected ProtectionInformationCapabilities(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private global::devmgr.versioned.symbol.ProtectionType protectionType;

		private bool protectionInformationCapable;

		private const long serialVersionUID = 1L;
	}
}
