/*
 * Wraps a single int code as an XDR type, encoded as a bare int with no length prefix. Two named
 * codes are defined as constants.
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
    public class ControllerGBICType : System.Object, XDRType, SYMbolAPIConstants
	{
		private int value;
		private const long serialVersionUID = 1L;

        public const int CONTROLLER_GBIC_TYPE_HOSTSIDE = 1;

        public const int CONTROLLER_GBIC_TYPE_DRIVESIDE = 2;

		public ControllerGBICType()
		{
        }
		
		// No record length is written, so this value always takes exactly four bytes wherever it
		// is embedded. The constructors and setValue accept any int, not only the two constants.
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(value);
        }
		
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			value = xdris.getInt();
        }
		
		public ControllerGBICType(ControllerGBICType cgbict)
		{
			value = cgbict.value;
        }
		
		public ControllerGBICType(int i)
		{
			value = i;
        }
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void  setValue(int i)
		{
			value = i;
        }
    }
}
