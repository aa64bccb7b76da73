/*
 * Holds one drive channel's number, state, degrade reason, degrading controller and two sets of
 * statistics, and moves them between objects, XDR streams and serialized form. Encoding writes the
 * channel int and then has each nested object encode itself in a fixed order inside a
 * length-bracketed record. Decoding reads the same order but checks the record's end before each
 * field, so a shorter record still decodes and any surplus is skipped. The copy constructor
 * deep-copies the nested objects, while getters and setters hand out and take live references.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol {
/// <summary>
/// The two statistics objects are kept side by side, labelled A and B, and every encode writes
/// both, A first.
/// </summary>
[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
[Serializable]
[SourceFile(null)]
public class DriveChannel : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
        
        // Both constructors that are not used for deserialization make these nested objects
        // non-null, and xdrDecode decodes into them in place, so setting one to null through a
        // setter would make the next encode or decode throw.
        private DriveChannelState state;
        
        private DriveChannelDegradeReason reason;
        
        private ControllerRef degradingController;
        
        private DriveChannelStatistics statsControllerA;
        
        private DriveChannelStatistics statsControllerB;
        
        // Defaults to 0 from the no-argument constructor and is the first value written after the
        // length mark.
        private int channel;
        
        private const long serialVersionUID = 1L;
        
        // Gives every nested field a fresh default object so encode and decode always have a
        // target; channel stays 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannel() {
            this.state = new DriveChannelState();
            this.reason = new DriveChannelDegradeReason();
            this.degradingController = new ControllerRef();
            this.statsControllerA = new DriveChannelStatistics();
            this.statsControllerB = new DriveChannelStatistics();
        }
        
        // dc must be non-null, and the result shares no nested object with it, so later changes to
        // either stay separate.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DriveChannel(DriveChannel dc) {
            this.state = new DriveChannelState();
            this.reason = new DriveChannelDegradeReason();
            this.degradingController = new ControllerRef();
            this.statsControllerA = new DriveChannelStatistics();
            this.statsControllerB = new DriveChannelStatistics();
            // The copy clones the source's nested objects through their own copy constructors
            // rather than sharing them. The fresh objects created just above are discarded.
            this.channel = dc.channel;
            this.state = new DriveChannelState(dc.state);
            this.reason = new DriveChannelDegradeReason(dc.reason);
            this.degradingController = new ControllerRef(dc.degradingController);
            this.statsControllerA = new DriveChannelStatistics(dc.statsControllerA);
            this.statsControllerB = new DriveChannelStatistics(dc.statsControllerB);
        }
        
        public virtual int getChannel() {
            return this.channel;
        }
        
        public virtual void setChannel(int i) {
            this.channel = i;
        }
        
        // Returns the live object, not a copy: calling setValue on the result changes this
        // channel's state and what the next encode writes.
        public virtual DriveChannelState getState() {
            return this.state;
        }
        
        // Stores the reference as given, so the caller's object becomes shared with this instance.
        public virtual void setState(DriveChannelState dcs) {
            this.state = dcs;
        }
        
        public virtual DriveChannelDegradeReason getReason() {
            return this.reason;
        }
        
        public virtual void setReason(DriveChannelDegradeReason dcdr) {
            this.reason = dcdr;
        }
        
        public virtual ControllerRef getDegradingController() {
            return this.degradingController;
        }
        
        public virtual void setDegradingController(ControllerRef cr) {
            this.degradingController = cr;
        }
        
        public virtual DriveChannelStatistics getStatsControllerA() {
            return this.statsControllerA;
        }
        
        public virtual void setStatsControllerA(DriveChannelStatistics dcs) {
            this.statsControllerA = dcs;
        }
        
        public virtual DriveChannelStatistics getStatsControllerB() {
            return this.statsControllerB;
        }
        
        public virtual void setStatsControllerB(DriveChannelStatistics dcs) {
            this.statsControllerB = dcs;
        }
        
        // prepareLength gives a mark before the fields and setLength(mark) is called after the
        // last one, bracketing the record; the field order here must match xdrDecode exactly.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros) {
            int mark = xdros.prepareLength();
            xdros.putInt(this.channel);
            this.state.xdrEncode(xdros);
            this.reason.xdrEncode(xdros);
            this.degradingController.xdrEncode(xdros);
            this.statsControllerA.xdrEncode(xdros);
            this.statsControllerB.xdrEncode(xdros);
            xdros.setLength(mark);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris) {
            // The leading int plus the position after reading it gives the record's end; e.g. a
            // prefix of 40 read at position 100 gives 140, and each field below is read only while
            // the position is still under 140.
            int xdrpad = xdris.getInt() + xdris.getPosition();
            // Because every field is guarded this way, a shorter record decodes without error and
            // the fields past its end keep the values they already had.
            if (xdris.getPosition() < xdrpad) {
                this.channel = xdris.getInt();
            }
            if (xdris.getPosition() < xdrpad) {
                this.state.xdrDecode(xdris);
            }
            if (xdris.getPosition() < xdrpad) {
                this.reason.xdrDecode(xdris);
            }
            if (xdris.getPosition() < xdrpad) {
                this.degradingController.xdrDecode(xdris);
            }
            if (xdris.getPosition() < xdrpad) {
                this.statsControllerA.xdrDecode(xdris);
            }
            if (xdris.getPosition() < xdrpad) {
                this.statsControllerB.xdrDecode(xdris);
            }
            // Steps over any data the record holds beyond the fields known here, leaving the
            // stream at the record's end for whatever is decoded next.
            xdris.skip(xdrpad - xdris.getPosition());
        }
        
        // Wraps the reference in a java.io.Serializable value so a DriveChannel can be passed
        // where that Java interface type is expected.
        public static implicit operator java.io.Serializable(DriveChannel a) {
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = a;
            return result;
        }
        
        // Hands the work to the IKVM runtime, which writes this object's fields into si; the
        // explicit ISerializable member below forwards here, so a subclass override is used.
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.@Serialization.writeObject((object)this, si);
        }
        
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext sc) {
            this.GetObjectData(si, sc);
        }
        
        // Builds no nested objects itself; the fields come only from what the IKVM runtime
        // restores from si.
        [HideFromJava]
        protected DriveChannel(SerializationInfo si, StreamingContext sc) {
            ikvm.@internal.Serialization.readObject((object)this, si);
        }
    }
}
