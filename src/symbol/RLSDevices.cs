/*
 * Groups three reference arrays — controllers, drives and esms — and encodes them in that order
 * inside one length-framed XDR block, each as a count followed by its elements. Decoding mirrors
 * that order. Each array is read only if the block still has bytes, and checkLength bounds each
 * count by the bytes left before the array is allocated. Trailing bytes are skipped. The copy
 * constructor and the accessors share the array references rather than copying them.
 */
using System;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class RLSDevices : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Any of the three arrays may be null. Null encodes as a count of 0.
		private ControllerRef[] controllers;
		private DriveRef[] drives;
		private ComponentRef[] esms;
		private const long serialVersionUID = 1L;
		
		public RLSDevices()
		{
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int totalLength = xdros.prepareLength();
			int dataLength;
			// The same count-then-elements pattern is repeated for each array. Null becomes a
			// count of 0, so null and empty are indistinguishable after a round trip.
			dataLength = (controllers != null?controllers.Length:0);
			xdros.putInt(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				// A null entry throws here, part way through the block.
				controllers[i].xdrEncode(xdros);
			}
			dataLength = (drives != null?drives.Length:0);
			xdros.putInt(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				drives[i].xdrEncode(xdros);
			}
			dataLength = (esms != null?esms.Length:0);
			xdros.putInt(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				esms[i].xdrEncode(xdros);
			}
			xdros.setLength(totalLength);
		}
		
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end position is the prefix plus the position after reading it. All three arrays
			// must fit before this point.
			int totalLength = (xdris.getInt() + xdris.getPosition());
			if (xdris.getPosition() < totalLength)
			{
				// If the block ends after the controllers, the drives and esms branches are
				// skipped and those fields keep their previous arrays.
				int dataLength = checkLength(xdris.getInt(), totalLength - xdris.getPosition());
				controllers = new ControllerRef[dataLength];
				for (int i = 0; i < dataLength; i++)
				{
					controllers[i] = new ControllerRef();
					controllers[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < totalLength)
			{
				int dataLength = checkLength(xdris.getInt(), totalLength - xdris.getPosition());
				drives = new DriveRef[dataLength];
				for (int i = 0; i < dataLength; i++)
				{
					drives[i] = new DriveRef();
					drives[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < totalLength)
			{
				int dataLength = checkLength(xdris.getInt(), totalLength - xdris.getPosition());
				esms = new ComponentRef[dataLength];
				for (int i = 0; i < dataLength; i++)
				{
					esms[i] = new ComponentRef();
					esms[i].xdrDecode(xdris);
				}
			}
			xdris.skip(totalLength - xdris.getPosition());
		}
		
		// Rejects a negative count or one larger than the bytes remaining, which stops a corrupt
		// count from forcing a huge allocation. For example, with 8 bytes left, a count of 3 is
		// returned and a count of 9 throws IllegalArgumentException.
		private static int checkLength(int dataLength, int remaining)
		{
			if (dataLength < 0 || dataLength > remaining)
			{
				throw new java.lang.IllegalArgumentException("invalid array length: " + dataLength);
			}
			return dataLength;
		}
		
		public RLSDevices(RLSDevices rlsd)
		{
			// All three array references are shared with rlsd, so changes to elements show in both
			// objects.
			controllers = rlsd.controllers;
			drives = rlsd.drives;
			esms = rlsd.esms;
		}
		
		public virtual ControllerRef[] getControllers()
		{
			return controllers;
		}
		
		public virtual void setControllers(ControllerRef[] crarr)
		{
			controllers = crarr;
		}
		
		public virtual DriveRef[] getDrives()
		{
			return drives;
		}
		
		public virtual void setDrives(DriveRef[] drarr)
		{
			drives = drarr;
		}
		
		public virtual ComponentRef[] getEsms()
		{
			return esms;
		}
		
		public virtual void setEsms(ComponentRef[] crarr)
		{
			esms = crarr;
		}
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		[HideFromJava]
		protected RLSDevices(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(RLSDevices devices)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = devices;
			return result;
		}
	}
}
