/*
 * Describes what a SAS expander is attached to, as a type tag plus one controller reference and
 * one component reference, and moves it through the remote-call binary format. The encode and
 * decode methods handle the tag first, then only the reference it selects: 2 uses
 * parentController, 3 uses parentEsm, 1 carries none. A length prefix around the body lets readers
 * skip bytes they don't consume.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
namespace devmgr.versioned.symbol
{
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	[SourceFile(null)]
	public class SasExpanderParent : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private SasExpanderParentType expanderParentType;
		private ControllerRef parentController;
		private ComponentRef parentEsm;
		private const long serialVersionUID = 1L;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasExpanderParent()
		{
			// Fresh objects mean a new instance can be encoded or read without null fields.
			expanderParentType = new SasExpanderParentType();
			parentController = new ControllerRef();
			parentEsm = new ComponentRef();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves a length slot; setLength fills it after the body is written, so the two
			// calls must stay paired around all encoding.
			int lengthPosition = xdros.prepareLength();
			expanderParentType.xdrEncode(xdros);
			// Tags with no case here, such as 0 or 4, write only the tag.
			switch (expanderParentType.getValue())
			{
			case 2: 
				parentController.xdrEncode(xdros);
				break;
			case 3: 
				parentEsm.xdrEncode(xdros);
				break;
			case 1: 
				break;
			}
			xdros.setLength(lengthPosition);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Prefix plus the position after reading it gives the record's end, e.g. prefix 12
			// read ending at 40 gives 52.
			int endPosition = xdris.getInt() + xdris.getPosition();
			expanderParentType.xdrDecode(xdris);
			switch (expanderParentType.getValue())
			{
			case 2: 
				parentController.xdrDecode(xdris);
				break;
			case 3: 
				parentEsm.xdrDecode(xdris);
				break;
			case 1: 
				break;
			}
			// Skips bytes the branch did not consume (body read to 48 of 52 skips 4), leaving the
			// stream at the next record even for unknown tags.
			xdris.skip(endPosition - xdris.getPosition());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasExpanderParent(SasExpanderParent sep)
		{
			expanderParentType = new SasExpanderParentType();
			parentController = new ControllerRef();
			parentEsm = new ComponentRef();
			// These replace the objects just created with copies of sep's three objects rather than
			// sharing them.
			expanderParentType = new SasExpanderParentType(sep.expanderParentType);
			parentController = new ControllerRef(sep.parentController);
			parentEsm = new ComponentRef(sep.parentEsm);
		}
		public virtual SasExpanderParentType getExpanderParentType()
		{
			return expanderParentType;
		}
		public virtual void setExpanderParentType(SasExpanderParentType sept)
		{
			expanderParentType = sept;
		}
		public virtual ControllerRef getParentController()
		{
			return parentController;
		}
		public virtual void setParentController(ControllerRef cr)
		{
			parentController = cr;
		}
		public virtual ComponentRef getParentEsm()
		{
			return parentEsm;
		}
		public virtual void setParentEsm(ComponentRef cr)
		{
			parentEsm = cr;
		}
		public static implicit operator java.io.Serializable(SasExpanderParent obj)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// IKVM writes the Java-serializable fields; the protected constructor below reads them
			// back.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[HideFromJava]
		protected SasExpanderParent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
