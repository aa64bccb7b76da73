/*
 * Holds the vital product data of a cache backup device, made up of five strings and one long. It
 * carries them as a length-prefixed XDR structure laid out like the other record types. Encoding
 * writes the fields in order between prepareLength and setLength. Decoding reads while the
 * position is short of the declared end and then skips the rest.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CacheBackupDeviceVpd : object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private string manufacturer;
		private long manufactureDate;
		private string productId;
		private string productRevLevel;
		private string partNumber;
		private string serialNumber;
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// This write order is the order xdrDecode reads in, so moving one field here breaks
			// decoding of every later field.
			xdros.putString(manufacturer);
			xdros.putLong(manufactureDate);
			xdros.putString(productId);
			xdros.putString(productRevLevel);
			xdros.putString(partNumber);
			xdros.putString(serialNumber);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Suppose the body ends after the manufacturer string and the date. The four later
			// checks then fail, and productId through serialNumber keep their prior values, which
			// are null on a freshly constructed object.
			int num = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < num)
			{
				manufacturer = xdris.getString();
			}

			if (xdris.getPosition() < num)
			{
				manufactureDate = xdris.getLong();
			}

			if (xdris.getPosition() < num)
			{
				productId = xdris.getString();
			}

			if (xdris.getPosition() < num)
			{
				productRevLevel = xdris.getString();
			}

			if (xdris.getPosition() < num)
			{
				partNumber = xdris.getString();
			}

			if (xdris.getPosition() < num)
			{
				serialNumber = xdris.getString();
			}

			// Moves past any bytes a longer body added after serialNumber, leaving the stream at
			// the declared end.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// All five strings start as null and manufactureDate as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceVpd()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceVpd(CacheBackupDeviceVpd cbdv)
		{

			// Copying string references gives an independent copy, since .NET strings are
			// immutable.
			manufacturer = cbdv.manufacturer;
			manufactureDate = cbdv.manufactureDate;
			productId = cbdv.productId;
			productRevLevel = cbdv.productRevLevel;
			partNumber = cbdv.partNumber;
			serialNumber = cbdv.serialNumber;
		}

		public virtual string getManufacturer()
		{
			return manufacturer;
		}

		public virtual void setManufacturer(string str)
		{
			manufacturer = str;
		}

		public virtual long getManufactureDate()
		{
			return manufactureDate;
		}

		public virtual void setManufactureDate(long l)
		{
			manufactureDate = l;
		}

		public virtual string getProductId()
		{
			return productId;
		}

		public virtual void setProductId(string str)
		{
			productId = str;
		}

		public virtual string getProductRevLevel()
		{
			return productRevLevel;
		}

		public virtual void setProductRevLevel(string str)
		{
			productRevLevel = str;
		}

		public virtual string getPartNumber()
		{
			return partNumber;
		}

		public virtual void setPartNumber(string str)
		{
			partNumber = str;
		}

		public virtual string getSerialNumber()
		{
			return serialNumber;
		}

		public virtual void setSerialNumber(string str)
		{
			serialNumber = str;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected CacheBackupDeviceVpd(SerializationInfo ctorSerializationInfo, StreamingContext ctorStreamingContext)
		{
			ikvm.@internal.Serialization.readObject(this, ctorSerializationInfo);
		}
	}
}
