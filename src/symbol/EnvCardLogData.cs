using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	/// <summary>
	/// Log data from an enclosure card: serial number, physical location and a raw log blob, inside
	/// a length prefix.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class EnvCardLogData : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private Location physicalLocation;
		private string serialNumber;
		private byte[] log;
		private const long serialVersionUID = 1L;
		public EnvCardLogData()
		{
			// Location is created up front because encode and decode call it directly and would
			// fail on null.
			physicalLocation = new Location();
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public EnvCardLogData(EnvCardLogData ecld)
		{
			physicalLocation = new Location();
			serialNumber = ecld.serialNumber;
			// Replaces the Location built just above with a copy of the source's, so the copy and
			// the source each have their own Location.
			physicalLocation = new Location(ecld.physicalLocation);
			log = ecld.log;
		}
		
		public virtual string getSerialNumber()
		{
			return serialNumber;
		}
		
		public virtual void  setSerialNumber(string str)
		{
			serialNumber = str;
		}
		
		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}
		
		public virtual void  setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}
		
		public virtual byte[] getLog()
		{
			return log;
		}
		
		public virtual void  setLog(byte[] barr)
		{
			log = barr;
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			xdros.putString(serialNumber);
			physicalLocation.xdrEncode(xdros);
			xdros.putVariableOpaque(log);
			xdros.setLength(origin);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// Fields are decoded in the same order they are encoded, each only while bytes remain
			// before the end, so a truncated record keeps the earlier defaults.
			if (xdris.getPosition() < end)
				serialNumber = xdris.getString();
			if (xdris.getPosition() < end)
				physicalLocation.xdrDecode(xdris);
			if (xdris.getPosition() < end)
				log = xdris.getVariableOpaque();
			// A Location that reads past its own end would make this skip count negative.
			xdris.skip(end - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected EnvCardLogData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
