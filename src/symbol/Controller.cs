using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// A controller record of the object bundle. It holds the fields its callers read: the host-side
	/// and drive-side I/O interfaces; length-prefixed.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class Controller : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private IOInterfaceTypeData[] hostInterfaces;

		private IOInterfaceTypeData[] driveInterfaces;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Controller()
		{
		}

		public virtual IOInterfaceTypeData[] getHostInterfaces()
		{
			return this.hostInterfaces;
		}

		public virtual void setHostInterfaces(IOInterfaceTypeData[] value)
		{
			this.hostInterfaces = value;
		}

		public virtual IOInterfaceTypeData[] getDriveInterfaces()
		{
			return this.driveInterfaces;
		}

		public virtual void setDriveInterfaces(IOInterfaceTypeData[] value)
		{
			this.driveInterfaces = value;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			// A null array goes out as count zero.
			int hostInterfacesCount = (this.hostInterfaces == null) ? 0 : this.hostInterfaces.Length;
			xdros.putInt(hostInterfacesCount);
			for (int i = 0; i < hostInterfacesCount; i++)
			{
				this.hostInterfaces[i].xdrEncode(xdros);
			}
			// A null array goes out as count zero.
			int driveInterfacesCount = (this.driveInterfaces == null) ? 0 : this.driveInterfaces.Length;
			xdros.putInt(driveInterfacesCount);
			for (int i = 0; i < driveInterfacesCount; i++)
			{
				this.driveInterfaces[i].xdrEncode(xdros);
			}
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
				int count = xdris.getInt();
				// Each element takes at least one byte, which bounds the array allocated below.
				if (count < 0 || count > num - xdris.getPosition())
				{
					throw new OverflowException("IOInterfaceTypeData count out of range: " + count);
				}
				this.hostInterfaces = new IOInterfaceTypeData[count];
				for (int i = 0; i < count; i++)
				{
					this.hostInterfaces[i] = new IOInterfaceTypeData();
					this.hostInterfaces[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int count = xdris.getInt();
				// Each element takes at least one byte, which bounds the array allocated below.
				if (count < 0 || count > num - xdris.getPosition())
				{
					throw new OverflowException("IOInterfaceTypeData count out of range: " + count);
				}
				this.driveInterfaces = new IOInterfaceTypeData[count];
				for (int i = 0; i < count; i++)
				{
					this.driveInterfaces[i] = new IOInterfaceTypeData();
					this.driveInterfaces[i].xdrDecode(xdris);
				}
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
		protected Controller(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(Controller value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
