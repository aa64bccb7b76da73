/*
 * Carries one controller's iSCSI statistics snapshot: a controller reference, a time window,
 * interface counters and an array of per-target counters. Callers build it with the default
 * constructor, the copy constructor or the setters, then send it with xdrEncode, or fill it from a
 * received stream with xdrDecode. Both directions write or read the fields in the same fixed
 * order, inside a length-prefixed frame. The decoder reads only as many fields as the frame holds
 * and skips any extra bytes. .NET serialization goes through the IKVM serialization helper.
 */
#pragma warning disable 1633

using System;

namespace devmgr.versioned.symbol {
    [global::System.Serializable]
    [global::IKVM.Attributes.Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [global::IKVM.Attributes.SourceFile(null)]
    public class IscsiStatisticalData : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants {
        private global::devmgr.versioned.symbol.ControllerRef controller;
        private global::devmgr.versioned.symbol.StatisticalTimeData timeData;
        private global::devmgr.versioned.symbol.IscsiInterfaceStatistics iscsiInterfaceStatistics;
        // Stays null until it is set or decoded, and the encoder writes null as a count of zero.
        private global::devmgr.versioned.symbol.IscsiTargetStatistics[] iscsiTargetStatistics;
        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiStatisticalData() {
            this.controller = new global::devmgr.versioned.symbol.ControllerRef();
            this.timeData = new global::devmgr.versioned.symbol.StatisticalTimeData();
            this.iscsiInterfaceStatistics = new global::devmgr.versioned.symbol.IscsiInterfaceStatistics();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiStatisticalData(global::devmgr.versioned.symbol.IscsiStatisticalData isd) {
            this.controller = new global::devmgr.versioned.symbol.ControllerRef();
            this.timeData = new global::devmgr.versioned.symbol.StatisticalTimeData();
            this.iscsiInterfaceStatistics = new global::devmgr.versioned.symbol.IscsiInterfaceStatistics();
            this.controller = new global::devmgr.versioned.symbol.ControllerRef(isd.controller);
            this.timeData = new global::devmgr.versioned.symbol.StatisticalTimeData(isd.timeData);
            this.iscsiInterfaceStatistics = new global::devmgr.versioned.symbol.IscsiInterfaceStatistics(isd.iscsiInterfaceStatistics);
            this.iscsiTargetStatistics = isd.iscsiTargetStatistics;
        }

        public virtual global::devmgr.versioned.symbol.ControllerRef getController() {
            return controller;
        }

        public virtual void setController(global::devmgr.versioned.symbol.ControllerRef cr) {
            this.controller = cr;
        }

        public virtual global::devmgr.versioned.symbol.StatisticalTimeData getTimeData() {
            return timeData;
        }

        public virtual void setTimeData(global::devmgr.versioned.symbol.StatisticalTimeData std) {
            this.timeData = std;
        }

        public virtual global::devmgr.versioned.symbol.IscsiInterfaceStatistics getIscsiInterfaceStatistics() {
            return iscsiInterfaceStatistics;
        }

        public virtual void setIscsiInterfaceStatistics(global::devmgr.versioned.symbol.IscsiInterfaceStatistics iis) {
            this.iscsiInterfaceStatistics = iis;
        }

        public virtual global::devmgr.versioned.symbol.IscsiTargetStatistics[] getIscsiTargetStatistics() {
            return iscsiTargetStatistics;
        }

        public virtual void setIscsiTargetStatistics(global::devmgr.versioned.symbol.IscsiTargetStatistics[] itsarr) {
            {
                iscsiTargetStatistics = itsarr;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) {
            // Keeps the frame position returned here so that setLength can fill in the frame
            // length once all fields are written.
            int lengthPlace = xdros.prepareLength();
            controller.xdrEncode(xdros);
            timeData.xdrEncode(xdros);
            iscsiInterfaceStatistics.xdrEncode(xdros);
            {
                // A null array and an empty array both go out as the same count of zero, so a
                // decoder cannot tell them apart.
                int _iscsiTargetStatistics_n = iscsiTargetStatistics != null ? iscsiTargetStatistics.Length : 0;
                xdros.putInt(_iscsiTargetStatistics_n);
                for (int _iscsiTargetStatistics_i = 0; _iscsiTargetStatistics_i < _iscsiTargetStatistics_n; _iscsiTargetStatistics_i++) {
                    iscsiTargetStatistics[_iscsiTargetStatistics_i].xdrEncode(xdros);
                }

            }
            // Must run last, because the frame length is only known after every field has been
            // written.
            xdros.setLength(lengthPlace);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) {
            // Turns the leading length into an absolute end offset. For example, a length of 40
            // read when the position is 8 gives an end of 48.
            int length = xdris.getInt() + xdris.getPosition();
            // Each field is read only while bytes remain before the end, so a shorter frame leaves
            // the later fields at their current values. The target array stays null on a
            // default-built record.
            if (xdris.getPosition() < length) {
                controller.xdrDecode(xdris);
            }
            if (xdris.getPosition() < length) {
                timeData.xdrDecode(xdris);
            }
            if (xdris.getPosition() < length) {
                iscsiInterfaceStatistics.xdrDecode(xdris);
            }
            if (xdris.getPosition() < length) {
                {
                    int _iscsiTargetStatistics_n = xdris.getInt();
                    // Rejects negative counts and counts larger than the bytes left, because each
                    // element needs at least one byte. With an end of 100 and a position of 60, a
                    // count of 50 throws before 50 elements are allocated.
                    if (_iscsiTargetStatistics_n < 0 || _iscsiTargetStatistics_n > length - xdris.getPosition()) {
                        throw new global::java.lang.IllegalStateException("invalid iscsiTargetStatistics count: " + _iscsiTargetStatistics_n);
                    }
                    iscsiTargetStatistics = new global::devmgr.versioned.symbol.IscsiTargetStatistics[_iscsiTargetStatistics_n];
                    for (int _iscsiTargetStatistics_i = 0; _iscsiTargetStatistics_i < _iscsiTargetStatistics_n; _iscsiTargetStatistics_i++) {
                        iscsiTargetStatistics[_iscsiTargetStatistics_i] = new global::devmgr.versioned.symbol.IscsiTargetStatistics();
                        iscsiTargetStatistics[_iscsiTargetStatistics_i].xdrDecode(xdris);
                    }

                }
            }
            // Moves past any trailing fields this class does not read, so the stream ends up at
            // the frame's end and the next value is read from the right place.
            xdris.skip(length - xdris.getPosition());
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        // Routes the explicit interface call to the overridable method, so subclasses can change
        // how the record is serialized.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected IscsiStatisticalData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
