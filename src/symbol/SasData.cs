/*
 * Holds SAS port information as one port-provider device plus an array of per-port data, and
 * converts it to and from a length-prefixed XDR record. Encoding writes the provider, the array
 * count and each element in order. Decoding reads them back in that order, each part only while
 * bytes remain before the record's end, then skips any remainder.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	public class SasData : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.portProvider.xdrEncode(xdros);
			// A null portData is sent as count 0, so a decoded copy holds an empty array rather
			// than null.
			int num2 = (this.portData != null) ? this.portData.Length : 0;
			xdros.putInt(num2);
			int i = 0;
			while (i < num2)
			{
				this.portData[i].xdrEncode(xdros);
				i++;
			}
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasData()
		{
			this.portProvider = new SasPortProviderDevice();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length int is read first, so the end is an absolute offset: length 40 read at
			// position 0 gives 4 + 40 = 44.
			int num = xdris.getInt() + xdris.getPosition();
			bool flag = xdris.getPosition() < num;
			if (flag)
			{
				this.portProvider.xdrDecode(xdris);
			}
			bool flag2 = xdris.getPosition() < num;
			// If the record ends right after portProvider, this block is skipped and portData
			// keeps its current value, which is null on a new object.
			if (flag2)
			{
				int num2 = xdris.getInt();
				// The count is bounded by a quarter of the bytes left before the end, so a corrupt
				// count cannot size a huge array. With 20 bytes left, counts 0 to 5 pass and 6
				// throws.
				if (num2 < 0 || num2 > (num - xdris.getPosition()) / 4)
				{
					throw new IllegalArgumentException("array length out of range");
				}
				this.portData = new SasPortData[num2];
				int i = 0;
				while (i < num2)
				{
					this.portData[i] = new SasPortData();
					this.portData[i].xdrDecode(xdris);
					i++;
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasData(SasData sd)
		{
			// The fresh provider is overwritten at once by a copy of the source's. The copy still
			// shares the portData array with the source.
			this.portProvider = new SasPortProviderDevice();
			this.portProvider = new SasPortProviderDevice(sd.portProvider);
			this.portData = sd.portData;
		}

		public virtual SasPortProviderDevice getPortProvider()
		{
			return this.portProvider;
		}

		public virtual void setPortProvider(SasPortProviderDevice sppd)
		{
			this.portProvider = sppd;
		}

		public virtual SasPortData[] getPortData()
		{
			return this.portData;
		}

		/// <summary>
		/// Stores the caller's array itself, so later changes to its elements show up in the next
		/// encode.
		/// </summary>
		public virtual void setPortData(SasPortData[] spdarr)
		{
			this.portData = spdarr;
		}

		public static implicit operator Serializable(SasData data)
		{
			return Serializable.Cast(data);
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected SasData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private SasPortProviderDevice portProvider;

		private SasPortData[] portData;

		private const long serialVersionUID = 1L;
	}
}
