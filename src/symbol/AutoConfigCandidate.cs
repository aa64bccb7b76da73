/*
 * Bundles an AutoConfigTemplate and an AutoConfigSummary into one length-framed XDR record,
 * template first and summary second, and the decoder reads them in the same order. The public
 * constructors create both fields, so a new object can be encoded or decoded straight away.
 * Copying duplicates both nested objects through their own copy constructors, while the setters
 * keep the caller's references.
 */
#pragma warning disable 109, 114, 219, 462, 465, 466, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AutoConfigCandidate : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AutoConfigCandidate()
        {
            {
                autoConfigTemplate = new global::devmgr.versioned.symbol.AutoConfigTemplate();
                autoConfigSummary = new global::devmgr.versioned.symbol.AutoConfigSummary();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AutoConfigCandidate(global::devmgr.versioned.symbol.AutoConfigCandidate acc)
        {
            {
                autoConfigTemplate = new global::devmgr.versioned.symbol.AutoConfigTemplate();
                autoConfigSummary = new global::devmgr.versioned.symbol.AutoConfigSummary();
            }
            // The fresh defaults are replaced by copies of the source's template and summary.
            autoConfigTemplate = new global::devmgr.versioned.symbol.AutoConfigTemplate(acc.autoConfigTemplate);
            autoConfigSummary = new global::devmgr.versioned.symbol.AutoConfigSummary(acc.autoConfigSummary);
        }

        public virtual global::devmgr.versioned.symbol.AutoConfigTemplate getAutoConfigTemplate()
        {
            return autoConfigTemplate;
        }

        public virtual void setAutoConfigTemplate(global::devmgr.versioned.symbol.AutoConfigTemplate act)
        {
            // Stores act by reference, so later changes the caller makes to it alter what this
            // object encodes.
            this.autoConfigTemplate = act;
        }

        public virtual global::devmgr.versioned.symbol.AutoConfigSummary getAutoConfigSummary()
        {
            return autoConfigSummary;
        }

        public virtual void setAutoConfigSummary(global::devmgr.versioned.symbol.AutoConfigSummary acs)
        {
            // Stores acs itself; a null makes xdrEncode throw at autoConfigSummary.xdrEncode.
            this.autoConfigSummary = acs;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The value from prepareLength is passed back to setLength after both fields are
            // written, so the stream can record the body size. Any field added here must sit
            // between those two calls and be read at the same point in xdrDecode.
            int __ta = xdros.prepareLength();
            autoConfigTemplate.xdrEncode(xdros);
            autoConfigSummary.xdrEncode(xdros);
            xdros.setLength(__ta);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The length word is read before the position, so the end marker counts from just
            // after it. A length of 16 read with the position then at 200 gives an end of 216.
            int __ua = xdris.getInt() + xdris.getPosition();
            // Fields are read only while the position is before the end, so a shorter frame that
            // holds only the template leaves the summary as it was before decoding.
            if (xdris.getPosition() < __ua)
                 autoConfigTemplate.xdrDecode(xdris);
            if (xdris.getPosition() < __ua)
                 autoConfigSummary.xdrDecode(xdris);
            // Skips unread trailing bytes so the caller's next read starts at the frame end; for
            // example, position 210 with end 216 skips 6.
            xdris.skip(__ua - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(AutoConfigCandidate value)
        {
            global::java.io.Serializable __result = default(global::java.io.Serializable);
            __result.__n419d09ce27d40ccf8a2fb2a7 = value;
            return __result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected AutoConfigCandidate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private global::devmgr.versioned.symbol.AutoConfigTemplate autoConfigTemplate;

        private global::devmgr.versioned.symbol.AutoConfigSummary autoConfigSummary;

        private const long serialVersionUID = 1L;
    }
}
