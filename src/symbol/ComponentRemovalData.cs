/*
 * Pairs a removal method code with ready-to-remove attributes and serializes them as a
 * length-framed XDR record in which the attributes appear only for one method. Both codecs handle
 * the method first, then branch on its value. Value 2 (COMP_RMV_METHOD_REMOVE_SELF) adds
 * rtrAttributes, while 1 (COMP_RMV_METHOD_REMOVE_PARENT) and every other value add nothing. The
 * constructors make both members non-null so the codecs can dereference them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class ComponentRemovalData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRemovalData()
		{
			ComponentRemovalData componentRemovalData = this;
			
			removalMethod = new ComponentRemovalMethod();
			rtrAttributes = new RTRAttributeData();
		}

		// Copies removalMethod and rtrAttributes through their own copy constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRemovalData(ComponentRemovalData crd)
		{
			ComponentRemovalData componentRemovalData = this;
			
			removalMethod = new ComponentRemovalMethod();
			rtrAttributes = new RTRAttributeData();
			removalMethod = new ComponentRemovalMethod(crd.removalMethod);
			rtrAttributes = new RTRAttributeData(crd.rtrAttributes);
		}

		// Returns the held object itself; calling setValue on it changes which branch the next
		// xdrEncode takes.
		public virtual ComponentRemovalMethod getRemovalMethod()
		{
			return removalMethod;
		}

		public virtual void setRemovalMethod(ComponentRemovalMethod crm)
		{
			removalMethod = crm;
		}

		public virtual RTRAttributeData getRtrAttributes()
		{
			return rtrAttributes;
		}

		public virtual void setRtrAttributes(RTRAttributeData rtrad)
		{
			rtrAttributes = rtrad;
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			int lengthOffset = xdros.prepareLength();
			removalMethod.xdrEncode(xdros);
			int value = removalMethod.getValue();
			// Value 1, and any value other than 2, ends the record right after the method; only 2
			// encodes rtrAttributes. This switch must stay in step with the one in xdrDecode.
			switch (value)
			{
			case 1:
				break;
			default:
			{
				int num = value;
				if (num != 2)
				{
					break;
				}
				rtrAttributes.xdrEncode(xdros);
				break;
			}
			}
			xdros.setLength(lengthOffset);
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Record end = the length word plus the position after it; bytes the members leave
			// unread are skipped at the end.
			int i = xdris.getInt() + xdris.getPosition();
			removalMethod.xdrDecode(xdris);
			int value = removalMethod.getValue();
			// When the value is not 2, rtrAttributes keeps its earlier contents, which
			// getRtrAttributes still returns.
			switch (value)
			{
			case 1:
				break;
			default:
			{
				int num = value;
				if (num != 2)
				{
					break;
				}
				rtrAttributes.xdrDecode(xdris);
				break;
			}
			}
			// Moves the stream to the record's end even if the branch read nothing past the method
			// code.
			xdris.skip(i - xdris.getPosition());
		}

		public static implicit operator Serializable(ComponentRemovalData _this)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}

		[HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJavaAttribute]
		protected ComponentRemovalData(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		private ComponentRemovalMethod removalMethod;

		private RTRAttributeData rtrAttributes;

		private const long serialVersionUID = 1L;
	}
}
