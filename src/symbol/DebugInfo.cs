using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Describes a controller's debug information: the handle to fetch its chunks with and how
	/// many chunks there are; length-prefixed.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class DebugInfo : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private DebugInfoHandle handle;

		private int numberOfChunks;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DebugInfo()
		{
			this.handle = new DebugInfoHandle();
		}

		public virtual DebugInfoHandle getHandle()
		{
			return this.handle;
		}

		public virtual void setHandle(DebugInfoHandle value)
		{
			this.handle = value;
		}

		public virtual int getNumberOfChunks()
		{
			return this.numberOfChunks;
		}

		public virtual void setNumberOfChunks(int value)
		{
			this.numberOfChunks = value;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.handle.xdrEncode(xdros);
			xdros.putInt(this.numberOfChunks);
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
				this.handle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.numberOfChunks = xdris.getInt();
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
		protected DebugInfo(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(DebugInfo value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
