/*
 * Holds six settings that describe which volume candidates to look for, can copy them from another
 * request, and converts them to and from the binary remote-call format. xdrEncode reserves a
 * length slot with prepareLength, writes the fields in a fixed order, and then calls setLength
 * with the reserved position. xdrDecode reads that length and decodes the same fields in the same
 * order, but only while bytes remain before the computed end, then skips any leftover bytes. The
 * two methods must keep the same field order. .NET serialization is routed through IKVM's
 * serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace devmgr.versioned.symbol
{
    
    [Implements(new string[] {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable]
    [SourceFile(null)]
    public class VolumeCandidateRequest : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCandidateRequest()
        {
            // Every object field gets a fresh instance here, so encoding or decoding a newly built
            // request never meets a null field; dssPreallocEnabled stays false.
            this.candidateSelectionType = new CandidateSelectionTypeData();
            this.raidLevel = new RAIDLevel();
            this.phyDriveType = new PhysicalDriveType();
            this.securityType = new SecurityType();
            this.driveMediaType = new DriveMediaType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeCandidateRequest(VolumeCandidateRequest vcr)
        {
            this.candidateSelectionType = new CandidateSelectionTypeData();
            this.raidLevel = new RAIDLevel();
            this.phyDriveType = new PhysicalDriveType();
            this.securityType = new SecurityType();
            this.driveMediaType = new DriveMediaType();
            // Copies of the source's field values replace the instances just created above;
            // vcr is dereferenced, so it must not be null.
            this.candidateSelectionType = new CandidateSelectionTypeData(vcr.candidateSelectionType);
            this.raidLevel = new RAIDLevel(vcr.raidLevel);
            this.phyDriveType = new PhysicalDriveType(vcr.phyDriveType);
            this.dssPreallocEnabled = vcr.dssPreallocEnabled;
            this.securityType = new SecurityType(vcr.securityType);
            this.driveMediaType = new DriveMediaType(vcr.driveMediaType);
        }

        public virtual CandidateSelectionTypeData getCandidateSelectionType()
        {
            return this.candidateSelectionType;
        }

        // None of the setters checks for null, and a null object field would make xdrEncode fail
        // when it calls into that field.
        public virtual void setCandidateSelectionType(CandidateSelectionTypeData cstd)
        {
            this.candidateSelectionType = cstd;
        }

        public virtual RAIDLevel getRaidLevel()
        {
            return this.raidLevel;
        }

        public virtual void setRaidLevel(RAIDLevel raidl)
        {
            this.raidLevel = raidl;
        }

        public virtual PhysicalDriveType getPhyDriveType()
        {
            return this.phyDriveType;
        }

        public virtual void setPhyDriveType(PhysicalDriveType pdt)
        {
            this.phyDriveType = pdt;
        }

        public virtual bool getDssPreallocEnabled()
        {
            return this.dssPreallocEnabled;
        }

        public virtual void setDssPreallocEnabled(bool b)
        {
            this.dssPreallocEnabled = b;
        }

        public virtual SecurityType getSecurityType()
        {
            return this.securityType;
        }

        public virtual void setSecurityType(SecurityType st)
        {
            this.securityType = st;
        }

        public virtual DriveMediaType getDriveMediaType()
        {
            return this.driveMediaType;
        }

        public virtual void setDriveMediaType(DriveMediaType dmt)
        {
            this.driveMediaType = dmt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The returned position marks the reserved length slot and must be kept until
            // setLength is called after the last field.
            int lengthPosition = xdros.prepareLength();
            // This order must match xdrDecode exactly, or every field after the first mismatch is
            // read as the wrong type.
            this.candidateSelectionType.xdrEncode(xdros);
            this.raidLevel.xdrEncode(xdros);
            this.phyDriveType.xdrEncode(xdros);
            xdros.putBoolean(this.dssPreallocEnabled);
            this.securityType.xdrEncode(xdros);
            this.driveMediaType.xdrEncode(xdros);
            xdros.setLength(lengthPosition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The length counts from just after itself, so the end is the length plus the current
            // position; a length of 40 read at position 8 gives an end of 48.
            int endPosition = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the position is still before the end, so a shorter
            // message leaves the later fields at their current values.
            if (xdris.getPosition() < endPosition)
            {
                this.candidateSelectionType.xdrDecode(xdris);
            }
            if (xdris.getPosition() < endPosition)
            {
                this.raidLevel.xdrDecode(xdris);
            }
            if (xdris.getPosition() < endPosition)
            {
                this.phyDriveType.xdrDecode(xdris);
            }
            if (xdris.getPosition() < endPosition)
            {
                this.dssPreallocEnabled = xdris.getBoolean();
            }
            if (xdris.getPosition() < endPosition)
            {
                this.securityType.xdrDecode(xdris);
            }
            if (xdris.getPosition() < endPosition)
            {
                this.driveMediaType.xdrDecode(xdris);
            }
            // Bytes left before the end, such as fields this class does not read, are skipped. At
            // position 44 with an end of 48, four bytes are skipped, so the stream is left just
            // past this record.
            xdris.skip(endPosition - xdris.getPosition());
        }

        // This lets a request be passed where IKVM expects its java.io.Serializable wrapper,
        // storing the request inside that wrapper.
        public static implicit operator global::java.io.Serializable(VolumeCandidateRequest request)
        {
            global::java.io.Serializable serializable;
            serializable.__n419d09ce27d40ccf8a2fb2a7 = request;
            return serializable;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        // The explicit interface method forwards to the protected virtual one, so subclasses can
        // override how state is written.
        void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected VolumeCandidateRequest(SerializationInfo info, StreamingContext context)
        {
            // .NET deserialization uses this constructor, and IKVM's readObject fills the fields
            // from info.
            ikvm.@internal.Serialization.readObject(this, info);
        }
        private CandidateSelectionTypeData candidateSelectionType;
        private RAIDLevel raidLevel;
        private PhysicalDriveType phyDriveType;
        private SecurityType securityType;
        private DriveMediaType driveMediaType;
        private bool dssPreallocEnabled;
        // This is the Java serialization version identifier that IKVM's helpers check against the
        // stored data.
        private const long serialVersionUID = 1L;
    }
}
