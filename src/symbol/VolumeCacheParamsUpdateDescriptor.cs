/*
 * Carries one volume's cache-setting update (a volume reference, a flush modifier, four flags and
 * a read-ahead multiplier) to and from an XDR stream. xdrEncode writes the fields inside a
 * length-prefixed block, and xdrDecode reads them back in the same order, stopping at the block's
 * end. A short block therefore leaves later fields as they were, and extra trailing bytes are
 * skipped. The copy constructor duplicates the nested objects rather than sharing them.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class VolumeCacheParamsUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private AbstractVolRef volumeRef;

		private CacheFlushModifier cacheFlushModifier;

		private bool cwob;

		private bool mirrorEnable;

		private bool readCacheEnable;

		private bool writeCacheEnable;

		private int readAheadMultiplier;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCacheParamsUpdateDescriptor()
		{
			// Both nested objects start non-null because xdrEncode and xdrDecode call into them
			// directly, and a null passed to either setter would make those calls throw.
			volumeRef = new AbstractVolRef();
			cacheFlushModifier = new CacheFlushModifier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCacheParamsUpdateDescriptor(VolumeCacheParamsUpdateDescriptor vcpud)
		{
			volumeRef = new AbstractVolRef();
			cacheFlushModifier = new CacheFlushModifier();
			// The volume and flush-modifier references are copied, not shared with the source.
			volumeRef = new AbstractVolRef(vcpud.volumeRef);
			cwob = vcpud.cwob;
			mirrorEnable = vcpud.mirrorEnable;
			readCacheEnable = vcpud.readCacheEnable;
			writeCacheEnable = vcpud.writeCacheEnable;
			cacheFlushModifier = new CacheFlushModifier(vcpud.cacheFlushModifier);
			readAheadMultiplier = vcpud.readAheadMultiplier;
		}

		public virtual AbstractVolRef getVolumeRef()
		{
			return volumeRef;
		}

		public virtual void setVolumeRef(AbstractVolRef avr)
		{
			volumeRef = avr;
		}

		public virtual bool getCwob()
		{
			return cwob;
		}

		public virtual void setCwob(bool b)
		{
			cwob = b;
		}

		public virtual bool getMirrorEnable()
		{
			return mirrorEnable;
		}

		public virtual void setMirrorEnable(bool b)
		{
			mirrorEnable = b;
		}

		public virtual bool getReadCacheEnable()
		{
			return readCacheEnable;
		}

		public virtual void setReadCacheEnable(bool b)
		{
			readCacheEnable = b;
		}

		public virtual bool getWriteCacheEnable()
		{
			return writeCacheEnable;
		}

		public virtual void setWriteCacheEnable(bool b)
		{
			writeCacheEnable = b;
		}

		public virtual CacheFlushModifier getCacheFlushModifier()
		{
			return cacheFlushModifier;
		}

		public virtual void setCacheFlushModifier(CacheFlushModifier cfm)
		{
			cacheFlushModifier = cfm;
		}

		public virtual int getReadAheadMultiplier()
		{
			return readAheadMultiplier;
		}

		public virtual void setReadAheadMultiplier(int i)
		{
			readAheadMultiplier = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength after the last field, bracketing
			// the block whose length xdrDecode reads first; the field order here must match the
			// read order there.
			int i = xdros.prepareLength();
			volumeRef.xdrEncode(xdros);
			xdros.putBoolean(cwob);
			xdros.putBoolean(mirrorEnable);
			xdros.putBoolean(readCacheEnable);
			xdros.putBoolean(writeCacheEnable);
			cacheFlushModifier.xdrEncode(xdros);
			xdros.putInt(readAheadMultiplier);
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length is read before getPosition runs, so num is the block's end counted from
			// just after the length word: a length of 28, read with the position then at 104,
			// gives 132.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				volumeRef.xdrDecode(xdris);
			}
			// Fields are read only while data remains, so a block that ends after mirrorEnable
			// leaves the two remaining flags, cacheFlushModifier and readAheadMultiplier as they
			// already were.
			if (xdris.getPosition() < num)
			{
				cwob = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				mirrorEnable = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				readCacheEnable = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				writeCacheEnable = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				cacheFlushModifier.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				readAheadMultiplier = xdris.getInt();
			}
			// Skips whatever is left of the block, such as fields this class does not know,
			// leaving the stream just past it.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(VolumeCacheParamsUpdateDescriptor val)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = val;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// .NET serialization is routed to the IKVM helper; the explicit interface member below
			// forwards here so a subclass can override this method.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected VolumeCacheParamsUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
