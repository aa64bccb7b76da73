/*
 * Wraps one InitiatorChangeableProperties as an initiator creation request and moves it to and
 * from an XDR stream. It adds its own length prefix around the settings, which write their own
 * prefix inside, so the wire carries two nested lengths. Decoding reads the settings only when the
 * outer body is not empty, then skips any bytes left before the outer end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class InitiatorCreationDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorCreationDescriptor()
		{
			settings = new devmgr.versioned.symbol.InitiatorChangeableProperties();
		}

		/// <summary>
		/// The new settings object is replaced at once by a copy of the source's instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitiatorCreationDescriptor(devmgr.versioned.symbol.InitiatorCreationDescriptor icd)
		{
			settings = new devmgr.versioned.symbol.InitiatorChangeableProperties();
			// That constructor shares the source settings' arrays, so the two descriptors end up
			// holding the same array objects.
			settings = new devmgr.versioned.symbol.InitiatorChangeableProperties(icd.settings);
		}

		public virtual devmgr.versioned.symbol.InitiatorChangeableProperties getSettings()
		{
			return settings;
		}

		public virtual void setSettings(devmgr.versioned.symbol.InitiatorChangeableProperties icp)
		{
			// settings must be non-null before encoding or decoding, since both methods call into
			// it directly.
			settings = icp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int val = xdros.prepareLength();
			// The settings write their own inner length prefix inside the one reserved above.
			settings.xdrEncode(xdros);
			xdros.setLength(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// A zero-length body leaves settings exactly as they were before the call.
			if (xdris.getPosition() < num)
			{
				settings.xdrDecode(xdris);
			}
			// Skips whatever the inner settings did not consume, up to the outer end.
			xdris.skip(num - xdris.getPosition());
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
		protected InitiatorCreationDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private devmgr.versioned.symbol.InitiatorChangeableProperties settings;

		private const long serialVersionUID = 1L;
	}
}
