/*
 * Holds two optional arrays, SCSI aliases and authentication bundles, and moves them over XDR as
 * one length-framed record. xdrEncode reserves a length slot, writes each array as a count
 * followed by its elements, then fills the slot. xdrDecode reads that length, fills each array
 * only while bytes remain inside the record, and skips whatever is left. A null array goes out as
 * count 0 and comes back as an empty array, not null. The copy constructor shares the source's
 * arrays by reference rather than cloning them, and .NET serialization is handed to IKVM's Java
 * serialization.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string)null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	
	public class TargetChangeableProperties : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private ScsiAlias[] alias;

		private AuthenticationBundle[] configuredAuthMethods;

		private const long serialVersionUID = 1L;

		
		

		public TargetChangeableProperties()
		{
		}

		
		

		public TargetChangeableProperties(TargetChangeableProperties tcp)
		{
			TargetChangeableProperties target = this;
			alias = tcp.alias;
			configuredAuthMethods = tcp.configuredAuthMethods;
		}

		public virtual ScsiAlias[] getAlias()
		{
			return alias;
		}

		public virtual void setAlias(ScsiAlias[] saarr)
		{
			alias = saarr;
		}

		public virtual AuthenticationBundle[] getConfiguredAuthMethods()
		{
			return configuredAuthMethods;
		}

		public virtual void setConfiguredAuthMethods(AuthenticationBundle[] abarr)
		{
			configuredAuthMethods = abarr;
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The slot reserved here is filled by setLength at the end, so a reader can find where
			// this record stops even if it does not know every field.
			int lengthPosition = xdros.prepareLength();
			// A null array is written as zero elements. For example, alias == null gives count 0
			// and no element bytes.
			int arrLen = (alias != null) ? alias.Length : 0;
			xdros.putInt(arrLen);
			int i = 0;
			while (true)
			{
				if (i >= arrLen)
				{
					break;
				}
				alias[i].xdrEncode(xdros);
				i++;
			}
			// The same count-then-elements layout is reused for the second array, so decode must
			// read the alias section first.
			arrLen = ((configuredAuthMethods != null) ? configuredAuthMethods.Length : 0);
			xdros.putInt(arrLen);
			i = 0;
			while (true)
			{
				if (i >= arrLen)
				{
					break;
				}
				configuredAuthMethods[i].xdrEncode(xdros);
				i++;
			}
			xdros.setLength(lengthPosition);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end is taken after the length int has been read, so it covers only the body. For
			// example, length 24 read at position 100 leaves the position at 104, and end is 128.
			int end = xdris.getInt() + xdris.getPosition();
			// A shorter record with no alias section leaves alias as it was, which is null on a
			// fresh object.
			if (xdris.getPosition() < end)
			{
				// Bytes left are measured after the count is read. A count of 20 with 12 bytes
				// left throws before any array is allocated.
				int arrLen = checkCount(xdris.getInt(), end - xdris.getPosition());
				alias = new ScsiAlias[arrLen];
				int i = 0;
				while (true)
				{
					if (i >= arrLen)
					{
						break;
					}
					alias[i] = new ScsiAlias();
					alias[i].xdrDecode(xdris);
					i++;
				}
			}
			if (xdris.getPosition() < end)
			{
				int arrLen2 = checkCount(xdris.getInt(), end - xdris.getPosition());
				configuredAuthMethods = new AuthenticationBundle[arrLen2];
				int j = 0;
				while (true)
				{
					if (j >= arrLen2)
					{
						break;
					}
					configuredAuthMethods[j] = new AuthenticationBundle();
					configuredAuthMethods[j].xdrDecode(xdris);
					j++;
				}
			}
			// Skipping to end drops trailing fields this class does not read, so the stream lines
			// up on whatever follows the record.
			xdris.skip(end - xdris.getPosition());
		}

		// A count that the bytes left in the record cannot hold is refused before its array is built.
		private static int checkCount(int count, int remaining)
		{
			if (count > remaining)
			{
				throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
			}
			return count;
		}

		public static implicit operator global::java.io.Serializable(TargetChangeableProperties source)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = source;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected TargetChangeableProperties(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
