/*
 * Pairs a candidate selection type with a drive reference list and encodes them as a
 * length-prefixed XDR union. The type is always written, and the list follows only when the type's
 * value is 2 (CANDIDATE_SEL_MANUAL). xdrDecode mirrors this: it decodes into the two objects
 * already held and then skips to the recorded end. Both constructors allocate those objects so
 * that a decode has targets.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class CandidateSelectionTypeData : java.lang.Object, XDRType, java.io.Serializable.__Interface, SYMbolAPIConstants, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CandidateSelectionTypeData()
		{
			this.candidateSelectionType = new CandidateSelectionType();
			this.driveRefList = new DriveRefList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CandidateSelectionTypeData(CandidateSelectionTypeData cstd)
		{
			this.candidateSelectionType = new CandidateSelectionType();
			this.driveRefList = new DriveRefList();
			// The fresh objects made just above are replaced by copies of the source's type and
			// list instances, made through their own copy constructors.
			this.candidateSelectionType = new CandidateSelectionType(cstd.candidateSelectionType);
			// DriveRefList's copy constructor takes the source's array reference, so the copy and
			// the source share the same DriveRef elements.
			this.driveRefList = new DriveRefList(cstd.driveRefList);
		}

		public virtual CandidateSelectionType getCandidateSelectionType()
		{
			return this.candidateSelectionType;
		}

		// The setters store the reference given. xdrEncode and xdrDecode call into
		// candidateSelectionType every time, and into driveRefList when the value is 2, so these
		// must be non-null then.
		public virtual void setCandidateSelectionType(CandidateSelectionType cst)
		{
			this.candidateSelectionType = cst;
		}

		public virtual DriveRefList getDriveRefList()
		{
			return this.driveRefList;
		}

		public virtual void setDriveRefList(DriveRefList drl)
		{
			this.driveRefList = drl;
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			this.candidateSelectionType.xdrEncode(xdros);
			// Values 1 and 3, and any unlisted value, write nothing after the type. Only 2 appends
			// the list: a manual selection writes the type int and then the list's own
			// length-prefixed record.
			switch (this.candidateSelectionType.getValue())
			{
			case 1:
			case 3:
				break;
			case 2:
				this.driveRefList.xdrEncode(xdros);
				break;
			}
			xdros.setLength(lengthPosition);
		}

		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end is measured from just after the length word, so any bytes that follow the union
			// inside the record are skipped at the end.
			int end = xdris.getInt() + xdris.getPosition();
			this.candidateSelectionType.xdrDecode(xdris);
			// When the decoded value is not 2, driveRefList is left as it was, so a list from
			// construction or from an earlier decode stays in place.
			switch (this.candidateSelectionType.getValue())
			{
			case 1:
			case 3:
				break;
			case 2:
				this.driveRefList.xdrDecode(xdris);
				break;
			}
			xdris.skip(end - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected CandidateSelectionTypeData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		public static implicit operator java.io.Serializable(CandidateSelectionTypeData candidateSelectionTypeData)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = candidateSelectionTypeData;
			return serializable;
		}

		private CandidateSelectionType candidateSelectionType;

		private DriveRefList driveRefList;

		private const long serialVersionUID = 1L;
	}
}
