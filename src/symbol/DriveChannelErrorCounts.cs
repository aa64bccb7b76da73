/*
 * Holds five int error counters for a drive channel and carries them over XDR as a
 * length-bracketed record, with serialization handled by the IKVM runtime. Encoding writes the
 * counters in a fixed order between prepareLength and setLength. Decoding reads them back in that
 * order, reading each only while the record has data left, then skips any remainder. A shorter
 * record therefore leaves later counters at their prior values, and extra data in a longer one is
 * ignored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[Serializable]
[SourceFile(null)]
public class DriveChannelErrorCounts : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // All counters start at 0 from the no-argument constructor; no setter or the decoder
        // checks for negative values.
        private int nonChannelErrors;
        
        private int timeoutErrors;
        
        private int controllerDetectedErrors;
        
        private int driveDetectedErrors;
        
        private int linkDownErrors;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelErrorCounts() {
        }
        
        // Copies plain ints field by field, so the two instances share nothing afterwards; dcec
        // must be non-null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannelErrorCounts(DriveChannelErrorCounts dcec) {
            this.nonChannelErrors = dcec.nonChannelErrors;
            this.timeoutErrors = dcec.timeoutErrors;
            this.controllerDetectedErrors = dcec.controllerDetectedErrors;
            this.driveDetectedErrors = dcec.driveDetectedErrors;
            this.linkDownErrors = dcec.linkDownErrors;
        }
        
        public virtual int getNonChannelErrors() {
            return this.nonChannelErrors;
        }
        
        public virtual void setNonChannelErrors(int i) {
            this.nonChannelErrors = i;
        }
        
        public virtual int getTimeoutErrors() {
            return this.timeoutErrors;
        }
        
        public virtual void setTimeoutErrors(int i) {
            this.timeoutErrors = i;
        }
        
        public virtual int getControllerDetectedErrors() {
            return this.controllerDetectedErrors;
        }
        
        public virtual void setControllerDetectedErrors(int i) {
            this.controllerDetectedErrors = i;
        }
        
        public virtual int getDriveDetectedErrors() {
            return this.driveDetectedErrors;
        }
        
        public virtual void setDriveDetectedErrors(int i) {
            this.driveDetectedErrors = i;
        }
        
        public virtual int getLinkDownErrors() {
            return this.linkDownErrors;
        }
        
        public virtual void setLinkDownErrors(int i) {
            this.linkDownErrors = i;
        }
        
        // Wire order is nonChannel, timeout, controllerDetected, driveDetected, linkDown;
        // xdrDecode must keep that order or counts land in the wrong fields.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            int mark = xdros.prepareLength();
            xdros.putInt(this.nonChannelErrors);
            xdros.putInt(this.timeoutErrors);
            xdros.putInt(this.controllerDetectedErrors);
            xdros.putInt(this.driveDetectedErrors);
            xdros.putInt(this.linkDownErrors);
            xdros.setLength(mark);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            // End of record is the leading int plus the position after it; e.g. a prefix of 8 at
            // position 50 ends at 58, so with XDR's 4-byte ints only the first two counters are
            // read and the other three keep their values.
            int xdrpad = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < xdrpad) {
                this.nonChannelErrors = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.timeoutErrors = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.controllerDetectedErrors = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.driveDetectedErrors = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.linkDownErrors = xdris.getInt();
            }
            // The skip distance is zero when every counter was read and nothing followed them in
            // the record.
            xdris.skip(xdrpad - xdris.getPosition());
        }
        
        public static implicit operator java.io.Serializable(DriveChannelErrorCounts a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            // Delegates to the IKVM runtime, which writes the five counters into si.
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        // Deserialization path: the IKVM runtime fills the counters from si instead of any other
        // constructor running.
        [HideFromJava]
        protected DriveChannelErrorCounts(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
