using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SasPortData : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			attachedDevice.xdrEncode(xdros);
			// A null array is written as a count of 0, so after a round trip it comes back as an
			// empty array rather than null.
			int num2 = (sasPhyData != null) ? sasPhyData.Length : 0;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				sasPhyData[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPortData()
		{
			attachedDevice = new SasAttachedDevice();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				attachedDevice.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a count larger than the bytes left in the record before any array is
				// allocated; for example, a count of 50 with 40 bytes left throws.
				if (num2 > num - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				// A fresh array replaces any earlier one, and each element is created and then
				// decoded in place, in stream order.
				sasPhyData = new SasPhyData[num2];
				for (int i = 0; i < num2; i++)
				{
					sasPhyData[i] = new SasPhyData();
					sasPhyData[i].xdrDecode(xdris);
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPortData(SasPortData spd)
		{
			attachedDevice = new SasAttachedDevice();
			// The placeholder device from the line above is replaced by a copy of the source's
			// device, so the device is not shared.
			attachedDevice = new SasAttachedDevice(spd.attachedDevice);
			// The array itself is shared with the source rather than copied, so replacing or
			// changing an element through one object is seen through the other.
			sasPhyData = spd.sasPhyData;
		}

		public virtual SasAttachedDevice getAttachedDevice()
		{
			return attachedDevice;
		}

		public virtual void setAttachedDevice(SasAttachedDevice sad)
		{
			attachedDevice = sad;
		}

		public virtual SasPhyData[] getSasPhyData()
		{
			return sasPhyData;
		}

		public virtual void setSasPhyData(SasPhyData[] spdarr)
		{
			sasPhyData = spdarr;
		}

		public static implicit operator java.io.Serializable(SasPortData a)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7=a;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject((object)this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SasPortData(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		private SasAttachedDevice attachedDevice;

		private SasPhyData[] sasPhyData;

		private const long serialVersionUID = 1L;
	}
}
