/*
 * Carries a return code together with an array of volume group expansion candidates, and reads and
 * writes them as one length-framed XDR record. The array is sent only when the return code's value
 * is 1; for any other value only the code goes out, and decoding leaves the array as it was. The
 * copy constructor, getter and setter all hand over the same array object rather than a clone, so
 * changes made through one holder show up in the other.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
	[Serializable]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFileAttribute("ExpansionCandidatesReturned.java")]
	public class ExpansionCandidatesReturned : global::java.lang.Object, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::devmgr.versioned.jrpc.XDRType, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		private global::devmgr.versioned.symbol.ReturnCode returnCode;
		private global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate[] candidates;
		private const long serialVersionUID = (long)1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExpansionCandidatesReturned()
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExpansionCandidatesReturned(global::devmgr.versioned.symbol.ExpansionCandidatesReturned ecr)
		{
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			// The fresh ReturnCode is replaced at once by a copy of the source's; the candidates
			// array is still shared with the source rather than cloned.
			this.returnCode = new global::devmgr.versioned.symbol.ReturnCode(ecr.returnCode);
			this.candidates = ecr.candidates;
		}
		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc)
		{
			this.returnCode = rc;
		}
		public virtual global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate[] getCandidates()
		{
			return this.candidates;
		}
		public virtual void setCandidates(global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate[] vgecarr)
		{
			this.candidates = vgecarr;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength and the closing setLength(pos) bracket everything written here;
			// xdrDecode reads the leading int as the byte count to the record's end, so any new
			// field must be written between these two calls.
			int pos = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			if(this.returnCode.getValue() == 1)
			{
				// A null array is sent as a count of 0, so after a round trip the receiver holds
				// an empty array rather than null.
				int length = this.candidates != null?this.candidates.Length:0;
				xdros.putInt(length);
				for(int i = 0; i < length; i++)
				{
					this.candidates[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(pos);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The first int is the record's body length; adding the position just after reading it
			// gives the offset where the record ends, used at the bottom to skip unread bytes.
			int start = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			if(this.returnCode.getValue() == 1)
			{
				int length = xdris.getInt();
				int remaining = start - xdris.getPosition();
				// Initial capacity is capped at one item per four remaining bytes and floored at
				// 0, so a bogus count cannot force a huge allocation: a count of 1000 with 40
				// bytes left reserves 10 slots, while the loop still runs 1000 times. A negative
				// count gives capacity 0 and no iterations.
				List<global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate> items = new List<global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate>(Math.Max(0, Math.Min(length, remaining / 4)));
				for(int i = 0; i < length; i++)
				{
					global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate item = new global::devmgr.versioned.symbol.VolumeGroupExpansionCandidate();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				this.candidates = items.ToArray();
			}
			// Moves to the recorded end so trailing bytes this decoder does not read are passed
			// over and the next record starts at the right offset.
			xdris.skip(start - xdris.getPosition());
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected ExpansionCandidatesReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
