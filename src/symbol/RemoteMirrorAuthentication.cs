using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// What the remote-mirror authenticator hashes after the password, in this order: the array
	/// id, the configuration generation and the volume WWN; length-prefixed.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class RemoteMirrorAuthentication : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private SAIdentifier arrayId;

		private long cfgGen;

		private byte[] volWwn;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RemoteMirrorAuthentication()
		{
			this.arrayId = new SAIdentifier();
		}

		public virtual void setArrayId(SAIdentifier value)
		{
			this.arrayId = value;
		}

		public virtual void setCfgGen(long value)
		{
			this.cfgGen = value;
		}

		public virtual void setVolWwn(byte[] value)
		{
			this.volWwn = value;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.arrayId.xdrEncode(xdros);
			xdros.putLong(this.cfgGen);
			xdros.putVariableOpaque(this.volWwn);
			xdros.setLength(num);
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Each field is read only while the length prefix has bytes left, so a shorter record
			// from an older encoder leaves the rest at their defaults.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.arrayId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.cfgGen = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				this.volWwn = xdris.getVariableOpaque();
			}
			// Skips fields appended by a newer encoder, so the stream lands on the next record.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected RemoteMirrorAuthentication(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(RemoteMirrorAuthentication value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
