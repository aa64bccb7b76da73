/*
 * Carries a remote volume's WWN bytes, user-assigned label, capacity and RAID level over the jrpc
 * XDR stream as a length-prefixed body, and through ikvm serialization. The body order is the WWN
 * as variable-length opaque data, the label, the capacity as a 64-bit value, then the RAID level.
 * xdrDecode reads in that same order, with a bounds check before each field. The label and RAID
 * level are decoded into the objects already held, while the WWN field is replaced by the array
 * that getVariableOpaque returns.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class MirrorVolumeCandidate : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		 private UserAssignedLabel remoteVolLabel;
		 private RAIDLevel raidLevel;
		 // Null after the default constructor until it is set or decoded. The getter and setter
		 // hand over the array itself, not a copy.
		 private byte[] remoteVolWWN;
		 // Zero by default. It is written with putLong and read with getLong, so it travels as a
		 // 64-bit value.
		 private long capacity;
		 private const long serialVersionUID = 1L;
		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorVolumeCandidate()
		 {
			this.remoteVolLabel = new UserAssignedLabel();
			this.raidLevel = new RAIDLevel();
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorVolumeCandidate(MirrorVolumeCandidate mvc)
		 {
			this.remoteVolLabel = new UserAssignedLabel();
			this.raidLevel = new RAIDLevel();
			// The copy shares the WWN array with the source but copies the label and RAID level
			// objects. Changing the array's bytes affects both.
			this.remoteVolWWN = mvc.remoteVolWWN;
			this.remoteVolLabel = new UserAssignedLabel(mvc.remoteVolLabel);
			this.capacity = mvc.capacity;
			this.raidLevel = new RAIDLevel(mvc.raidLevel);
		 }

		 public virtual byte[] getRemoteVolWWN()
		 {
			return this.remoteVolWWN;
		 }
		 public virtual void setRemoteVolWWN(byte[] barr)
		 {
			this.remoteVolWWN = barr;
		 }

		 public virtual UserAssignedLabel getRemoteVolLabel()
		 {
			return this.remoteVolLabel;
		 }
		 public virtual void setRemoteVolLabel(UserAssignedLabel ual)
		 {
			this.remoteVolLabel = ual;
		 }

		 public virtual long getCapacity()
		 {
			return this.capacity;
		 }
		 public virtual void setCapacity(long l)
		 {
			this.capacity = l;
		 }

		 public virtual RAIDLevel getRaidLevel()
		 {
			return this.raidLevel;
		 }
		 public virtual void setRaidLevel(RAIDLevel raidl)
		 {
			this.raidLevel = raidl;
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		 {
			int lengthMark = xdros.prepareLength();
			// Written first because xdrDecode reads the WWN first. XDR variable opaque data
			// carries its own length and padding, so the label starts right after it.
			xdros.putVariableOpaque(this.remoteVolWWN);
			this.remoteVolLabel.xdrEncode(xdros);
			// Placed between the label and the RAID level; xdrDecode must read it at the same
			// point.
			xdros.putLong(this.capacity);
			this.raidLevel.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		 {
			// The length read here covers all four fields. For example, a body length of 40 read
			// ending at position 100 sets end to 140.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				// The stored array is replaced outright, so an array obtained earlier from the
				// getter no longer reflects this object after decoding.
				this.remoteVolWWN = xdris.getVariableOpaque();
			}

			if (xdris.getPosition() < end)
			{
				this.remoteVolLabel.xdrDecode(xdris);
			}

			if (xdris.getPosition() < end)
			{
				// If the body ends after the label, the capacity keeps its previous value, which
				// is 0 for a default-constructed object.
				this.capacity = xdris.getLong();
			}

			if (xdris.getPosition() < end)
			{
				this.raidLevel.xdrDecode(xdris);
			}

			// Skips any bytes past the RAID level so the next record starts at end.
			xdris.skip(end - xdris.getPosition());
		 }

		 public static implicit operator java.io.Serializable(MirrorVolumeCandidate value)
		 {
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		 }

		 [global::IKVM.Attributes.HideFromJava]
		 protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.writeObject(((object)(this)), info);
		 }

		 void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			this.GetObjectData(info, context);
		 }

		 [global::IKVM.Attributes.HideFromJava]
		 protected MirrorVolumeCandidate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.readObject(((object)(this)), info);
		 }
	}
}
