/*
 * Holds an array of Port records and writes them as a length-prefixed XDR record: a count followed
 * by each port in order. Decoding checks the count before building a new array and decodes each
 * port into a fresh object.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class PortList : System.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private Port[] ports;
		private const long serialVersionUID = 1L;
		public PortList()
		{
		}
		
		/// <summary>Encode this object onto a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int origin = xdros.prepareLength();
			// A null array is sent as an empty list with count 0.
			int _ports = (ports != null) ? ports.Length : 0;
			xdros.putInt(_ports);
			{
				for (int tmp = 0; tmp < _ports; tmp++)
				{
					ports[tmp].xdrEncode(xdros);
				}
				
			}
			xdros.setLength(origin);
		}
		
		/// <summary>Decode this object off of a stream according to the XDR standard.
		/// 
		/// </summary>
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// An empty record leaves ports as it was, which is null on a new object.
			if (xdris.getPosition() < end)
			{
				int _ports = xdris.getInt();
				// The check allows at most one port per remaining body byte. With 40 bytes left, a
				// count of 100 throws instead of allocating 100 entries, and a negative count
				// throws too.
				if (_ports < 0 || _ports > end - xdris.getPosition())
				{
					throw new System.IO.InvalidDataException("Port count out of range: " + _ports);
				}
				ports = new Port[_ports];
				{
					for (int tmp = 0; tmp < _ports; tmp++)
					{
						ports[tmp] = new Port();
						ports[tmp].xdrDecode(xdris);
					}
					
				}
			}
			// Skips any bytes after the last port, up to the record's end.
			xdris.skip(end - xdris.getPosition());
		}
		
		/// <summary>Construct an object that is a copy of another object.</summary>
		public PortList(PortList pl)
		{
			// Shares the source's array rather than copying it, so both lists see changes to its
			// elements.
			ports = pl.ports;
		}
		
		public virtual Port[] getPorts()
		{
			return ports;
		}
		
		public virtual void  setPorts(Port[] parr)
		{
			ports = parr;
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
		protected PortList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
