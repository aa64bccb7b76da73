/*
 * Groups a node ref, node name, alias, configured authentication methods and an array of portals,
 * and moves them over XDR as one length-prefixed record. xdrEncode delegates to each member's own
 * encoder and writes the portals as a count followed by one record per portal. xdrDecode decodes
 * into the member objects already in place, guards each field with the remaining record length,
 * and skips unknown trailing bytes. The default constructor creates the four member objects, and
 * both encoding and decoding rely on them.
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
    public class Target : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private ScsiNodeRef targetRef;
        
        private ScsiNodeName nodeName;
        
        private ScsiAlias alias;
        
        private AuthenticationBundle configuredAuthMethods;
        
        private TargetPortal[] portals;
        
        private const long serialVersionUID = (long)1;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num_byte_position_ = xdros.prepareLength();
            // The four members must be non-null here, because each is encoded by calling its own
            // method; the default constructor supplies them.
            this.targetRef.xdrEncode(xdros);
            this.nodeName.xdrEncode(xdros);
            this.alias.xdrEncode(xdros);
            this.configuredAuthMethods.xdrEncode(xdros);
            // A null portal array is written as count 0; with three portals, the count 3 precedes
            // three portal records.
            int num = (this.portals != null) ? this.portals.Length : 0;
            xdros.putInt(num);
            for (int i = 0; i < num; i++)
            {
                this.portals[i].xdrEncode(xdros);
            }
            xdros.setLength(num_byte_position_);
        }
        
        // Creates the four member objects up front because xdrDecode decodes into them rather than
        // allocating them. portals stays null until it is set or decoded.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Target()
        {
            Target _this = this;
            this.targetRef = new ScsiNodeRef();
            this.nodeName = new ScsiNodeName();
            this.alias = new ScsiAlias();
            this.configuredAuthMethods = new AuthenticationBundle();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The end of the record is the length word's value plus the position just after that
            // word.
            int num_byte_position_ = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num_byte_position_)
            {
                // Decodes into the existing targetRef; a record that ends earlier leaves this
                // field and the later ones at their current values.
                this.targetRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.nodeName.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.alias.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.configuredAuthMethods.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                int i = xdris.getInt();
                // Uses the same bound as the other records: a count larger than the bytes left
                // throws before allocation, for example 50 portals with 20 bytes left.
                if (i > num_byte_position_ - xdris.getPosition())
                {
                    throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
                }
                this.portals = new TargetPortal[i];
                for (int j = 0; j < i; j++)
                {
                    // Each portal is constructed first, which also gives it its own IpVxAddress to
                    // decode into.
                    this.portals[j] = new TargetPortal();
                    this.portals[j].xdrDecode(xdris);
                }
            }
            // Moves past any trailing bytes the fields above did not consume, leaving the stream
            // at the end of the record.
            xdris.skip(num_byte_position_ - xdris.getPosition());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Target(Target t)
        {
            Target _this = this;
            // These fresh instances are replaced straight away. The ref, alias and auth methods
            // are copied, but the node name and the portal array are shared with the source.
            this.targetRef = new ScsiNodeRef();
            this.nodeName = new ScsiNodeName();
            this.alias = new ScsiAlias();
            this.configuredAuthMethods = new AuthenticationBundle();
            this.targetRef = new ScsiNodeRef(t.targetRef);
            this.nodeName = t.nodeName;
            this.alias = new ScsiAlias(t.alias);
            this.configuredAuthMethods = new AuthenticationBundle(t.configuredAuthMethods);
            this.portals = t.portals;
        }
        
        public virtual ScsiNodeRef getTargetRef()
        {
            return this.targetRef;
        }
        
        // Stores snr as given; a null here makes xdrEncode throw on this member.
        public virtual void setTargetRef(ScsiNodeRef snr)
        {
            this.targetRef = snr;
        }
        
        public virtual ScsiNodeName getNodeName()
        {
            return this.nodeName;
        }
        
        public virtual void setNodeName(ScsiNodeName snn)
        {
            this.nodeName = snn;
        }
        
        public virtual ScsiAlias getAlias()
        {
            return this.alias;
        }
        
        public virtual void setAlias(ScsiAlias sa)
        {
            this.alias = sa;
        }
        
        public virtual AuthenticationBundle getConfiguredAuthMethods()
        {
            return this.configuredAuthMethods;
        }
        
        public virtual void setConfiguredAuthMethods(AuthenticationBundle ab)
        {
            this.configuredAuthMethods = ab;
        }
        
        public virtual TargetPortal[] getPortals()
        {
            return this.portals;
        }
        
        // Stores tparr without copying; a null array is allowed and encodes as count 0.
        public virtual void setPortals(TargetPortal[] tparr)
        {
            this.portals = tparr;
        }

        // Places the instance in a java.io.Serializable value.
        public static implicit operator java.io.Serializable(Target obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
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
        
        [HideFromJava]
        protected Target(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
