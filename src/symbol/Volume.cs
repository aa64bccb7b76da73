/*
 * Carries a volume's reference, an int handle, its label and its owning controller in one
 * length-prefixed XDR record. Encoding and decoding walk the four fields in one fixed order, and
 * the prefix tells the decoder where the record stops, however many fields the sender wrote. The
 * constructor fills the three record fields but leaves the handle at 0, which is also what a
 * decoded record keeps when the body ends before the handle.
 */
using IKVM.Attributes;
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// A volume record of the object bundle, holding the fields its callers read; length-prefixed.
	/// </summary>
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class Volume : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private VolumeRef volumeRef;

		private int volumeHandle;

		private UserAssignedLabel label;

		private ControllerRef currentManager;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Volume()
		{
			// These are created here because both XDR methods call into these fields
			// unconditionally, so a setter given null makes the next encode or decode throw.
			// volumeHandle needs no object and starts at 0.
			this.volumeRef = new VolumeRef();
			this.label = new UserAssignedLabel();
			this.currentManager = new ControllerRef();
		}

		public virtual VolumeRef getVolumeRef()
		{
			return this.volumeRef;
		}

		public virtual void setVolumeRef(VolumeRef value)
		{
			this.volumeRef = value;
		}

		public virtual int getVolumeHandle()
		{
			return this.volumeHandle;
		}

		public virtual void setVolumeHandle(int value)
		{
			this.volumeHandle = value;
		}

		public virtual UserAssignedLabel getLabel()
		{
			return this.label;
		}

		public virtual void setLabel(UserAssignedLabel value)
		{
			this.label = value;
		}

		public virtual ControllerRef getCurrentManager()
		{
			return this.currentManager;
		}

		public virtual void setCurrentManager(ControllerRef value)
		{
			this.currentManager = value;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The handle goes out as a bare four-byte int between two records, so inserting or
			// moving a field here must be matched in xdrDecode.
			int num = xdros.prepareLength();
			this.volumeRef.xdrEncode(xdros);
			xdros.putInt(this.volumeHandle);
			this.label.xdrEncode(xdros);
			this.currentManager.xdrEncode(xdros);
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
				this.volumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// Example: if the reference record ends exactly at num, this test fails and the
				// handle stays 0; otherwise the next four bytes are taken as the handle.
				this.volumeHandle = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.label.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.currentManager.xdrDecode(xdris);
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
		protected Volume(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}

		public static implicit operator java.io.Serializable(Volume value)
		{
			return java.io.Serializable.Cast(value);
		}
	}
}
