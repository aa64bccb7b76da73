/*
 * Holds an array of mirror volume candidates together with a return code and a remote
 * configuration generation number, and carries them over the jrpc XDR stream and through ikvm
 * serialization. The encoded body is a candidate count, then each candidate's own length-prefixed
 * record, then the return code, then the generation as a 64-bit value, all behind one outer length
 * prefix. xdrDecode reads these in the same order, checks the count against the bytes left before
 * allocating anything, and builds a new candidate object for each element.
 */
using System;
namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class MirrorVolumeCandidateList : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, ReturnCodeType
	{
		 private ReturnCode returnCode;
		 // Null after the default constructor. xdrEncode treats null as zero candidates, so
		 // decoding that encoding gives an empty array rather than null.
		 private MirrorVolumeCandidate[] mirrorVolumeCandidate;
		 private long remoteCfgGeneration;
		 private const long serialVersionUID = 1L;
		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorVolumeCandidateList()
		 {
			this.returnCode = new ReturnCode();
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		 public MirrorVolumeCandidateList(MirrorVolumeCandidateList mvcl)
		 {
			this.returnCode = new ReturnCode();
			// The copy shares the source's array and its elements; neither is cloned.
			this.mirrorVolumeCandidate = mvcl.mirrorVolumeCandidate;
			this.returnCode = new ReturnCode(mvcl.returnCode);
			this.remoteCfgGeneration = mvcl.remoteCfgGeneration;
		 }

		 public virtual MirrorVolumeCandidate[] getMirrorVolumeCandidate()
		 {
			return this.mirrorVolumeCandidate;
		 }
		 public virtual void setMirrorVolumeCandidate(MirrorVolumeCandidate[] mvcarr)
		 {
			this.mirrorVolumeCandidate = mvcarr;
		 }

		 public virtual ReturnCode getReturnCode()
		 {
			return this.returnCode;
		 }
		 public virtual void setReturnCode(ReturnCode rc)
		 {
			this.returnCode = rc;
		 }

		 public virtual long getRemoteCfgGeneration()
		 {
			return this.remoteCfgGeneration;
		 }
		 public virtual void setRemoteCfgGeneration(long l)
		 {
			this.remoteCfgGeneration = l;
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		 {
			int lengthMark = xdros.prepareLength();
			// A null array encodes the same way as an empty one: a count of 0 and no element
			// records.
			int count = (this.mirrorVolumeCandidate != null)?this.mirrorVolumeCandidate.Length:0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Each element must be non-null, because its own encoder is called on it directly.
				this.mirrorVolumeCandidate[i].xdrEncode(xdros);
			}

			// Written after the candidates, so a reader cannot reach the return code without
			// walking past every candidate record.
			this.returnCode.xdrEncode(xdros);
			xdros.putLong(this.remoteCfgGeneration);
			xdros.setLength(lengthMark);
		 }

		 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		 public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		 {
			// Example: a length of 60 whose read ends at position 4 gives end 64. The count and
			// every field after it must fall within those 60 bytes.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// each encoded candidate starts with its own 4-byte length
				if (count < 0 || count > (end - xdris.getPosition()) / 4)
				{
					// Thrown before the array is allocated. Example: with 40 bytes between the
					// position and end, at most 10 candidates pass, and a count of 11 or a
					// negative count is rejected.
					throw new java.lang.IllegalArgumentException("invalid mirror volume candidate count: " + count);
				}

				// A new array replaces any earlier one, so decoding into an existing object does
				// not keep its old candidates.
				this.mirrorVolumeCandidate = new MirrorVolumeCandidate[count];
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.MirrorVolumeCandidate candidate = this.mirrorVolumeCandidate[i] = new MirrorVolumeCandidate();
					// Each candidate reads its own length prefix and skips its own trailing bytes,
					// so the position lands at the start of the next candidate.
					candidate.xdrDecode(xdris);
				}

			}

			if (xdris.getPosition() < end)
			{
				// Reached only if the candidates left bytes before end. Otherwise the return code
				// keeps its previous value.
				this.returnCode.xdrDecode(xdris);
			}

			if (xdris.getPosition() < end)
			{
				// Read last, matching its position in xdrEncode. A body that ends before it leaves
				// the generation unchanged.
				this.remoteCfgGeneration = xdris.getLong();
			}

			// Discards any trailing bytes in the outer record so the stream is left at end.
			xdris.skip(end - xdris.getPosition());
		 }

		 public static implicit operator java.io.Serializable(MirrorVolumeCandidateList value)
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

		 // Deserialization constructor. Unlike the public constructors, it does not create a
		 // ReturnCode itself and relies on the ikvm helper to restore every field.
		 [global::IKVM.Attributes.HideFromJava]
		 protected MirrorVolumeCandidateList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		 {
			global::ikvm.@internal.Serialization.readObject(((object)(this)), info);
		 }
	}
}
