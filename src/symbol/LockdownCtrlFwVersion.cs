/*
 * Carries a single firmware version string and converts it to and from a length-prefixed XDR
 * record. .NET serialization is delegated to the IKVM serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct LockdownCtrlFwVersion { string fwVersion; };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class LockdownCtrlFwVersion:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// No constructor here assigns it, so it stays null until it is set, copied or decoded;
		// xdrEncode passes it straight to putString.
		private System.String fwVersion;
		private const long serialVersionUID = 1L;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LockdownCtrlFwVersion()
		{
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            // The string is written inside the length frame that xdrDecode reads back.
            int _lenPos = xdros.prepareLength();
			xdros.putString(fwVersion);
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset is the length word plus the position just after it; with a length of 0
			// the string is not read and fwVersion keeps its current value.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				fwVersion = xdris.getString();
			}
			// Skips bytes after the string that this reader does not use, leaving the stream at
			// the next record.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LockdownCtrlFwVersion(LockdownCtrlFwVersion lcfv)
		{
			// Copies only the reference; System.String is immutable, so neither record can change
			// the other's value through it.
			this.fwVersion = lcfv.fwVersion;
		}

		public virtual System.String getFwVersion()
		{
			return fwVersion;
		}
		public virtual void  setFwVersion(System.String str)
		{
			this.fwVersion = str;
		}
		
		// Serialization goes through the IKVM helper, and the deserialization constructor below
		// reads the fields back the same way.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[HideFromJava]
        protected LockdownCtrlFwVersion(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
