/*
 * Pairs a ComponentRef with an AlarmControl and encodes them as one length-framed XDR record, with
 * the reference followed by the control. The decoder uses the frame length to stop early or to
 * skip trailing bytes. Both fields start as fresh default objects, so encode and decode can run
 * straight after construction. The copy constructor duplicates both nested objects, while the
 * setters store the given references as they are, so an object passed to a setter stays shared
 * with the caller.
 */
#pragma warning disable 109, 114, 219, 465, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AlarmUpdateDescriptor : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlarmUpdateDescriptor()
        {
            {
                alarmRef = new global::devmgr.versioned.symbol.ComponentRef();
                alarmControl = new global::devmgr.versioned.symbol.AlarmControl();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlarmUpdateDescriptor(global::devmgr.versioned.symbol.AlarmUpdateDescriptor aud)
        {
            {
                alarmRef = new global::devmgr.versioned.symbol.ComponentRef();
                alarmControl = new global::devmgr.versioned.symbol.AlarmControl();
            }
            // The fresh objects created just above are replaced here by copies of the source's
            // referenced objects.
            alarmRef = new global::devmgr.versioned.symbol.ComponentRef(aud.alarmRef);
            alarmControl = new global::devmgr.versioned.symbol.AlarmControl(aud.alarmControl);
        }

        public virtual global::devmgr.versioned.symbol.ComponentRef getAlarmRef()
        {
            return alarmRef;
        }

        public virtual void setAlarmRef(global::devmgr.versioned.symbol.ComponentRef cr)
        {
            // Stores the reference as given, without copying; a null here makes xdrEncode throw
            // when it calls alarmRef.xdrEncode.
            this.alarmRef = cr;
        }

        public virtual global::devmgr.versioned.symbol.AlarmControl getAlarmControl()
        {
            return alarmControl;
        }

        public virtual void setAlarmControl(global::devmgr.versioned.symbol.AlarmControl ac)
        {
            this.alarmControl = ac;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The value from prepareLength is handed back to setLength once both fields are
            // written, which lets the stream put the body size ahead of the body. The two calls
            // must bracket every field.
            int __sa = xdros.prepareLength();
            alarmRef.xdrEncode(xdros);
            alarmControl.xdrEncode(xdros);
            xdros.setLength(__sa);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // C# evaluates left to right, so getInt consumes the length word before getPosition is
            // read. For example, a length of 8 read with the stream then at position 40 gives an
            // end of 48.
            int __ea = xdris.getInt() + xdris.getPosition();
            // Each field is decoded only while bytes remain in the frame, so a shorter record
            // leaves the later field at whatever value it already had.
            if (xdris.getPosition() < __ea)
                 alarmRef.xdrDecode(xdris);
            if (xdris.getPosition() < __ea)
                 alarmControl.xdrDecode(xdris);
            // Moves past any bytes the fields did not consume. In the example above, if the two
            // fields used only 6 bytes, the position is 46 and skip(2) lands on 48.
            xdris.skip(__ea - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(AlarmUpdateDescriptor value)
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
        protected AlarmUpdateDescriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private global::devmgr.versioned.symbol.ComponentRef alarmRef;

        private global::devmgr.versioned.symbol.AlarmControl alarmControl;

        private const long serialVersionUID = 1L;
    }
}
