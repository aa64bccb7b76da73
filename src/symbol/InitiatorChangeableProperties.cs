/*
 * Holds four optional arrays, for node names, labels, authentication bundles and host references.
 * Each is encoded as a count followed by its elements, in a fixed order, inside a length-prefixed
 * body. Decoding reads each array only while bytes remain before the body's end, checks each count
 * against those remaining bytes, and skips any leftover bytes. The arrays start null, and the copy
 * constructor shares them with its source. A null array is written as count zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class InitiatorChangeableProperties : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		public virtual devmgr.versioned.symbol.ScsiNodeName[] getNodeName()
		{
			return nodeName;
		}

		public virtual void setNodeName(devmgr.versioned.symbol.ScsiNodeName[] snnarr)
		{
			nodeName = snnarr;
		}

		public virtual devmgr.versioned.symbol.UserAssignedLabel[] getLabel()
		{
			return label;
		}

		public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel[] ualarr)
		{
			label = ualarr;
		}

		public virtual devmgr.versioned.symbol.AuthenticationBundle[] getConfiguredAuthMethods()
		{
			return configuredAuthMethods;
		}

		public virtual void setConfiguredAuthMethods(devmgr.versioned.symbol.AuthenticationBundle[] abarr)
		{
			configuredAuthMethods = abarr;
		}

		public virtual devmgr.versioned.symbol.HostRef[] getHostRef()
		{
			return hostRef;
		}

		public virtual void setHostRef(devmgr.versioned.symbol.HostRef[] hrarr)
		{
			hostRef = hrarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int val = xdros.prepareLength();
			// Null and empty both encode as count 0, so they cannot be told apart on the wire;
			// decoding yields an empty array.
			int count = nodeName != null ? nodeName.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				nodeName[i].xdrEncode(xdros);
			}
			// count is reused for each array in turn. The order nodeName, label,
			// configuredAuthMethods, hostRef must match xdrDecode.
			count = label != null ? label.Length : 0;
			xdros.putInt(count);
			for (int j = 0; j < count; j++)
			{
				label[j].xdrEncode(xdros);
			}
			count = configuredAuthMethods != null ? configuredAuthMethods.Length : 0;
			xdros.putInt(count);
			for (int k = 0; k < count; k++)
			{
				configuredAuthMethods[k].xdrEncode(xdros);
			}
			count = hostRef != null ? hostRef.Length : 0;
			xdros.putInt(count);
			for (int l = 0; l < count; l++)
			{
				hostRef[l].xdrEncode(xdros);
			}
			xdros.setLength(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length is read first and the position after it is added, giving the absolute end
			// of this body.
			int num = xdris.getInt() + xdris.getPosition();
			// If the body ends before this array, the field keeps its prior value, which is null
			// for a new object.
			if (xdris.getPosition() < num)
			{
				// If the count ends at position 104 and the body ends at 140, 36 bytes remain: a
				// count of 5 passes, 40 throws.
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				nodeName = new ScsiNodeName[num2];
				for (int i = 0; i < num2; i++)
				{
					nodeName[i] = new ScsiNodeName();
					nodeName[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num3 = checkCount(xdris.getInt(), num - xdris.getPosition());
				label = new UserAssignedLabel[num3];
				for (int j = 0; j < num3; j++)
				{
					label[j] = new UserAssignedLabel();
					label[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num4 = checkCount(xdris.getInt(), num - xdris.getPosition());
				configuredAuthMethods = new AuthenticationBundle[num4];
				for (int k = 0; k < num4; k++)
				{
					configuredAuthMethods[k] = new AuthenticationBundle();
					configuredAuthMethods[k].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num5 = checkCount(xdris.getInt(), num - xdris.getPosition());
				hostRef = new HostRef[num5];
				for (int l = 0; l < num5; l++)
				{
					hostRef[l] = new HostRef();
					hostRef[l].xdrDecode(xdris);
				}
			}
			// Moves past bytes inside the length that none of the four reads consumed.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// Returns count when it lies between 0 and remaining inclusive; a negative count or one
		/// above remaining throws InvalidDataException.
		/// </summary>
		private static int checkCount(int count, int remaining)
		{
			if (count < 0 || count > remaining)
			{
				throw new System.IO.InvalidDataException("Invalid array length: " + count);
			}
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorChangeableProperties()
		{
		}

		/// <summary>
		/// All four arrays are shared, not copied, so changing an element through either object
		/// shows in both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorChangeableProperties(devmgr.versioned.symbol.InitiatorChangeableProperties icp)
		{
			nodeName = icp.nodeName;
			label = icp.label;
			configuredAuthMethods = icp.configuredAuthMethods;
			hostRef = icp.hostRef;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// IKVM's helper serializes the four array fields into info; the protected constructor
			// below reverses it with readObject.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected InitiatorChangeableProperties(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private devmgr.versioned.symbol.ScsiNodeName[] nodeName;

		private devmgr.versioned.symbol.UserAssignedLabel[] label;

		private devmgr.versioned.symbol.AuthenticationBundle[] configuredAuthMethods;

		private devmgr.versioned.symbol.HostRef[] hostRef;

		private const long serialVersionUID = 1L;
	}
}
