/*
 * Carries an IPv4 address as a raw byte array, encoded as XDR fixed-length opaque data of four
 * bytes with no count or record length.
 */
using System;
using Console = System.Console;
using TextWriter = System.IO.TextWriter;
using InputStream = System.IO.Stream;
using OutputStream = System.IO.Stream;
using Runtime = System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class IpV4Address : System.Object, XDRType, SYMbolAPIConstants
	{
		
		//--------------------------
		//     Data Members
		//--------------------------
		private byte[] value;
        private const long serialVersionUID = 1L;

        public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Because the size is fixed at 4 and XDR pads opaque data to four-byte multiples, each
			// address takes exactly four bytes, which matches the minimum per element that the
			// containing arrays assume.
			xdros.putFixedOpaque(value, 4);
        }

		public IpV4Address()
		{
        }
		
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getFixedOpaque(4);
        }
		
		// The copy shares the source's byte array and does not clone it.
		public IpV4Address(IpV4Address iva)
		{
			value = iva.value;
        }
		
		/// <returns> Returns the value. </returns>
		public virtual byte[] getValue()
		{
			return value;
		}
		
		/// <param name="barr">The value to set. </param>
		public virtual void  setValue(byte[] barr)
		{
			value = barr;
        }
    }
}
