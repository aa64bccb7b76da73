/*
 * Holds one major event log entry as plain fields and moves it to and from the remote procedure
 * call wire format through xdrEncode and xdrDecode, which must keep the same field order. The
 * nested parts (category, component type, location, priority and extended location) write
 * themselves into, and read themselves from, the same stream at their place in that order. The
 * accessors read and replace fields with no checks. The class also takes part in runtime
 * serialization by handing itself to the Serialization helper in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
    [SourceFile(null), Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" }), Serializable]
    public class MelEntry : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private EventCategory category;

        private EventComponentType componentType;

        private ComponentLocation componentLocation;

        private EventPriority priority;

        private ExtendedComponentLocation extComponentLocation;

        private long sequenceNumber;

        private int eventType;

        private long timeStamp;

        private bool locationValid;

        private int eventSourceController;

        private int ASC;

        private int ASCQ;

        private int senseKey;

        private byte[] rawData;

        // Version marker for serialized instances, kept at 1.
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MelEntry()
        {
            category = new EventCategory();
            componentType = new EventComponentType();
            componentLocation = new ComponentLocation();
            priority = new EventPriority();
            extComponentLocation = new ExtendedComponentLocation();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MelEntry(MelEntry me)
        {
            category = new EventCategory();
            componentType = new EventComponentType();
            componentLocation = new ComponentLocation();
            priority = new EventPriority();
            extComponentLocation = new ExtendedComponentLocation();
            sequenceNumber = me.sequenceNumber;
            eventType = me.eventType;
            timeStamp = me.timeStamp;
            category = new EventCategory(me.category);
            componentType = new EventComponentType(me.componentType);
            componentLocation = me.componentLocation;
            locationValid = me.locationValid;
            priority = new EventPriority(me.priority);
            eventSourceController = me.eventSourceController;
            ASC = me.ASC;
            ASCQ = me.ASCQ;
            senseKey = me.senseKey;
            rawData = me.rawData;
            extComponentLocation = new ExtendedComponentLocation(me.extComponentLocation);
        }

        public virtual long getSequenceNumber()
        {
            return sequenceNumber;
        }

        public virtual void setSequenceNumber(long l)
        {
            sequenceNumber = l;
        }

        public virtual int getEventType()
        {
            return eventType;
        }

        public virtual void setEventType(int i)
        {
            eventType = i;
        }

        public virtual long getTimeStamp()
        {
            return timeStamp;
        }

        public virtual void setTimeStamp(long l)
        {
            timeStamp = l;
        }

        public virtual EventCategory getCategory()
        {
            return category;
        }

        public virtual void setCategory(EventCategory ec)
        {
            category = ec;
        }

        public virtual EventComponentType getComponentType()
        {
            return componentType;
        }

        public virtual void setComponentType(EventComponentType ect)
        {
            componentType = ect;
        }

        public virtual ComponentLocation getComponentLocation()
        {
            return componentLocation;
        }

        public virtual void setComponentLocation(ComponentLocation cl)
        {
            componentLocation = cl;
        }

        public virtual bool getLocationValid()
        {
            return locationValid;
        }

        public virtual void setLocationValid(bool b)
        {
            locationValid = b;
        }

        public virtual EventPriority getPriority()
        {
            return priority;
        }

        public virtual void setPriority(EventPriority ep)
        {
            priority = ep;
        }

        public virtual int getEventSourceController()
        {
            return eventSourceController;
        }

        public virtual void setEventSourceController(int i)
        {
            eventSourceController = i;
        }

        public virtual int getASC()
        {
            return ASC;
        }

        public virtual void setASC(int i)
        {
            ASC = i;
        }

        public virtual int getASCQ()
        {
            return ASCQ;
        }

        public virtual void setASCQ(int i)
        {
            ASCQ = i;
        }

        public virtual int getSenseKey()
        {
            return senseKey;
        }

        public virtual void setSenseKey(int i)
        {
            senseKey = i;
        }

        public virtual byte[] getRawData()
        {
            return rawData;
        }

        public virtual void setRawData(byte[] barr)
        {
            rawData = barr;
        }

        public virtual ExtendedComponentLocation getExtComponentLocation()
        {
            return extComponentLocation;
        }

        public virtual void setExtComponentLocation(ExtendedComponentLocation ecl)
        {
            extComponentLocation = ecl;
        }

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int lengthPosition = xdros.prepareLength();
            xdros.putLong(sequenceNumber);
            xdros.putInt(eventType);
            xdros.putLong(timeStamp);
            category.xdrEncode(xdros);
            componentType.xdrEncode(xdros);
            componentLocation.xdrEncode(xdros);
            xdros.putBoolean(locationValid);
            priority.xdrEncode(xdros);
            xdros.putInt(eventSourceController);
            xdros.putInt(ASC);
            xdros.putInt(ASCQ);
            xdros.putInt(senseKey);
            // The raw bytes go out as a variable-length opaque block, and xdrDecode reads them
            // back with getVariableOpaque.
            xdros.putVariableOpaque(rawData);
            extComponentLocation.xdrEncode(xdros);
            xdros.setLength(lengthPosition);
        }

        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The length prefix is read before getPosition is evaluated, so end is the position
            // just past the body. For example, a length of 24 read so that the position is then
            // 104 gives end = 128.
            int end = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the body has bytes left. A shorter body leaves the
            // later fields at the values they already had, such as the constructor's nested
            // objects or zero.
            if (xdris.getPosition() < end)
                sequenceNumber = xdris.getLong();
            if (xdris.getPosition() < end)
                eventType = xdris.getInt();
            if (xdris.getPosition() < end)
                timeStamp = xdris.getLong();
            if (xdris.getPosition() < end)
                category.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                componentType.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                componentLocation.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                locationValid = xdris.getBoolean();
            if (xdris.getPosition() < end)
                priority.xdrDecode(xdris);
            if (xdris.getPosition() < end)
                eventSourceController = xdris.getInt();
            if (xdris.getPosition() < end)
                ASC = xdris.getInt();
            if (xdris.getPosition() < end)
                ASCQ = xdris.getInt();
            if (xdris.getPosition() < end)
                senseKey = xdris.getInt();
            if (xdris.getPosition() < end)
                rawData = xdris.getVariableOpaque();
            if (xdris.getPosition() < end)
                extComponentLocation.xdrDecode(xdris);
            // Moves past any bytes the body holds beyond the last known field, so that the next
            // record in the stream starts at end.
            xdris.skip(end - xdris.getPosition());
        }
        // Wraps the entry in a Serializable value by storing the entry in its only field.
        public static implicit operator Serializable(MelEntry entry) {
          Serializable serializable;
          serializable.__n419d09ce27d40ccf8a2fb2a7 = entry;
          return serializable;
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected MelEntry(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
