/*
 * Pairs a port group reference with a user-assigned label and moves the pair to and from XDR.
 * Encoding writes the reference and then the label inside a length-prefixed body. Decoding reads
 * them in that order, each only while the position is before the recorded end, and then skips any
 * remaining bytes. The default constructor creates both nested fields, and the copy constructor
 * takes the source's values as they are.
 */
using System;
namespace devmgr.versioned.symbol
{
	[IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[IKVM.Attributes.SourceFile(null)]
	[System.Serializable]
	public class SAPortGroup : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public virtual devmgr.versioned.symbol.SAPortGroupRef getSaPortGroupRef()
		{
			return saPortGroupRef;
		}
		public virtual void setSaPortGroupRef(devmgr.versioned.symbol.SAPortGroupRef sapgr)
		{
			saPortGroupRef = sapgr;
		}
		public virtual devmgr.versioned.symbol.UserAssignedLabel getLabel()
		{
			return label;
		}
		public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
		{
			label = ual;
		}
		// Both fields go through their own xdrEncode between prepareLength and setLength, so the
		// length prefix spans exactly the group reference and the label. A null stored through
		// either setter makes this throw.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int len = xdros.prepareLength();
			saPortGroupRef.xdrEncode(xdros);
			label.xdrEncode(xdros);
			xdros.setLength(len);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGroup()
		{
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef();
			label = new devmgr.versioned.symbol.UserAssignedLabel();
		}
		// len is the body's end as an absolute position. If the body holds only the group
		// reference, the label check fails and label keeps whatever it held before, such as the
		// object created by the default constructor. Extra bytes after the label are passed over
		// by skip.
		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < len)
			{
				saPortGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				label.xdrDecode(xdris);
			}
			xdris.skip(len - xdris.getPosition());
		}
		// Copies sapg's nested fields through their own copy constructors, replacing the ones just
		// built. sapg must not be null.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAPortGroup(devmgr.versioned.symbol.SAPortGroup sapg)
		{
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef();
			label = new devmgr.versioned.symbol.UserAssignedLabel();
			saPortGroupRef = new devmgr.versioned.symbol.SAPortGroupRef(sapg.saPortGroupRef);
			label = new devmgr.versioned.symbol.UserAssignedLabel(sapg.label);
		}
		public static implicit operator java.io.Serializable(SAPortGroup _dummy)
		{
			return java.io.Serializable.Cast(_dummy);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SAPortGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		private const long serialVersionUID = (long)1L;
		private devmgr.versioned.symbol.SAPortGroupRef saPortGroupRef;
		private devmgr.versioned.symbol.UserAssignedLabel label;
	}
}
