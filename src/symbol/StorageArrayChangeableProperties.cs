/*
 * Carries five array-valued properties and converts them to and from an XDR stream as one
 * length-prefixed record. xdrEncode writes each array as an int count followed by its elements, in
 * a fixed order, and then completes the record length. xdrDecode reads that length, decodes the
 * arrays in the same order only while bytes remain, and skips anything after the last field it
 * knows. Before each array is allocated, checkCount compares its count with the bytes left in the
 * record. The copy constructor and setters share array references, and .NET serialization is
 * handed to the Serialization helper.
 */
namespace devmgr.versioned.symbol
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using global::devmgr.versioned.jrpc;
    using global::IKVM.Attributes;
    using global::ikvm.@internal;
    using global::java.io;
    using global::java.lang;
    
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable]
    [SourceFile(null)]
    public class StorageArrayChangeableProperties : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        // Any of the five arrays may be null. xdrEncode writes a null array as count 0, so after a
        // round trip it comes back as an empty array, not null.
        private int[] defaultHostTypeIndex;
        
        private long[] nextBatteryLearnCycle;
        
        private bool[] syslogEnabled;
        
        private IpVxAddress[] syslogServerIpAddress;
        
        private int[] syslogServerPortNumber;
        
        private const long serialVersionUID = (long)1;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorageArrayChangeableProperties()
        {
        }
        
        // Copies only the array references, so the new object and sacp share the same arrays and
        // an element changed through one is seen through the other. sacp must not be null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorageArrayChangeableProperties(StorageArrayChangeableProperties sacp)
        {
            StorageArrayChangeableProperties _this = this;
            this.defaultHostTypeIndex = sacp.defaultHostTypeIndex;
            this.nextBatteryLearnCycle = sacp.nextBatteryLearnCycle;
            this.syslogEnabled = sacp.syslogEnabled;
            this.syslogServerIpAddress = sacp.syslogServerIpAddress;
            this.syslogServerPortNumber = sacp.syslogServerPortNumber;
        }
        
        public virtual int[] getDefaultHostTypeIndex()
        {
            return this.defaultHostTypeIndex;
        }

        // Lets an instance be passed where a java.io.Serializable value is expected, by placing it
        // in a default Serializable value.
        public static implicit operator java.io.Serializable(StorageArrayChangeableProperties obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
        // Stores the caller's array itself, without copying; every setter in this class does the
        // same.
        public virtual void setDefaultHostTypeIndex(int[] iarr)
        {
            this.defaultHostTypeIndex = iarr;
        }
        
        public virtual long[] getNextBatteryLearnCycle()
        {
            return this.nextBatteryLearnCycle;
        }
        
        public virtual void setNextBatteryLearnCycle(long[] larr)
        {
            this.nextBatteryLearnCycle = larr;
        }
        
        public virtual bool[] getSyslogEnabled()
        {
            return this.syslogEnabled;
        }
        
        public virtual void setSyslogEnabled(bool[] barr)
        {
            this.syslogEnabled = barr;
        }
        
        public virtual IpVxAddress[] getSyslogServerIpAddress()
        {
            return this.syslogServerIpAddress;
        }
        
        public virtual void setSyslogServerIpAddress(IpVxAddress[] ivaarr)
        {
            this.syslogServerIpAddress = ivaarr;
        }
        
        public virtual int[] getSyslogServerPortNumber()
        {
            return this.syslogServerPortNumber;
        }
        
        public virtual void setSyslogServerPortNumber(int[] iarr)
        {
            this.syslogServerPortNumber = iarr;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Keeps the position from prepareLength so that setLength can complete the record
            // length after all fields are written; xdrDecode reads that length first to find where
            // the record ends.
            int num_byte_position_ = xdros.prepareLength();
            // A null array is written as count 0 with no elements; for example, a null
            // defaultHostTypeIndex produces the single int 0.
            int num = (this.defaultHostTypeIndex != null) ? this.defaultHostTypeIndex.Length : 0;
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                xdros.putInt(this.defaultHostTypeIndex[i]);
            }
            num = ((this.nextBatteryLearnCycle != null) ? this.nextBatteryLearnCycle.Length : 0);
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                xdros.putLong(this.nextBatteryLearnCycle[i]);
            }
            num = ((this.syslogEnabled != null) ? this.syslogEnabled.Length : 0);
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                xdros.putBoolean(this.syslogEnabled[i]);
            }
            // Each address encodes itself, so every element must be non-null or the call throws.
            num = ((this.syslogServerIpAddress != null) ? this.syslogServerIpAddress.Length : 0);
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                this.syslogServerIpAddress[i].xdrEncode(xdros);
            }
            num = ((this.syslogServerPortNumber != null) ? this.syslogServerPortNumber.Length : 0);
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                xdros.putInt(this.syslogServerPortNumber[i]);
            }
            // Runs after the last array so that the completed length covers all five fields.
            xdros.setLength(num_byte_position_);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The length is read before getPosition runs, so the end is measured from just after
            // the length word: a length of 40 read at bytes 0-3 gives position 4 and end 44.
            int num_byte_position_ = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the end has not been reached, so a shorter record
            // leaves the later arrays unchanged.
            if (xdris.getPosition() < num_byte_position_)
            {
                // The count must fit in the remaining record bytes; a negative count throws when the array
                // is allocated.
                int i = checkCount(xdris.getInt(), num_byte_position_ - xdris.getPosition());
                this.defaultHostTypeIndex = new int[i];
                for (int j = 0; j < i; j++)
                {
                    this.defaultHostTypeIndex[j] = xdris.getInt();
                }
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                int i = checkCount(xdris.getInt(), num_byte_position_ - xdris.getPosition());
                this.nextBatteryLearnCycle = new long[i];
                for (int j = 0; j < i; j++)
                {
                    this.nextBatteryLearnCycle[j] = xdris.getLong();
                }
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                int i = checkCount(xdris.getInt(), num_byte_position_ - xdris.getPosition());
                this.syslogEnabled = new bool[i];
                for (int j = 0; j < i; j++)
                {
                    this.syslogEnabled[j] = xdris.getBoolean();
                }
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                int i = checkCount(xdris.getInt(), num_byte_position_ - xdris.getPosition());
                this.syslogServerIpAddress = new IpVxAddress[i];
                for (int j = 0; j < i; j++)
                {
                    // Each element is created before decoding because xdrDecode is an instance
                    // method that fills an existing IpVxAddress.
                    this.syslogServerIpAddress[j] = new IpVxAddress();
                    this.syslogServerIpAddress[j].xdrDecode(xdris);
                }
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                int i = checkCount(xdris.getInt(), num_byte_position_ - xdris.getPosition());
                this.syslogServerPortNumber = new int[i];
                for (int j = 0; j < i; j++)
                {
                    this.syslogServerPortNumber[j] = xdris.getInt();
                }
            }
            // Skips bytes past the fields decoded here, leaving the stream at the start of
            // whatever follows this record; for example, end 44 with position 36 skips 8.
            xdris.skip(num_byte_position_ - xdris.getPosition());
        }

        // A count that the bytes left in the record cannot hold is refused before its array is built.
        private static int checkCount(int count, int remaining)
        {
            // A count equal to remaining passes; with 8 bytes left, count 9 throws and count 8
            // returns 8.
            if (count > remaining)
            {
                throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
            }
            return count;
        }
        
        // Explicit ISerializable entry point, which forwards to the protected virtual
        // GetObjectData so that a subclass can override how data is written.
        [HideFromJava]
        void ISerializable.GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            this.GetObjectData(arg_1, arg_2);
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.writeObject(this, arg_1);
        }
        
        // .NET deserialization constructor; it hands arg_1 to Serialization.readObject to fill
        // this instance.
        [HideFromJava]
        protected StorageArrayChangeableProperties(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
