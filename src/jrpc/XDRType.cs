/*
 * Declares a serializable value that writes itself to an XDR output stream and reads itself back
 * from an XDR input stream.
 */
using System;
using IKVM.Attributes;
using java.io;
using devmgr.versioned.jrpc;
using ikvm.@internal;


namespace devmgr.versioned.jrpc
{
	[SourceFile(null)]
	[Implements(new string[] { "java.io.Serializable" })]
	public interface XDRType : Serializable.__Interface
	{
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		void xdrEncode(XDROutputStream xdros);

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		void xdrDecode(XDRInputStream xdris);
	}
}
