/*
 * Holds a single int alarm action code and moves it across the wire as one XDR integer with no
 * length prefix, unlike the composite records that contain it. The four constants name the codes 1
 * through 4, but neither the constructors, setValue nor xdrDecode check that the stored value is
 * one of them. Instances can also be serialized for .NET and Java, and both routes hand the object
 * to ikvm's internal Serialization helper.
 */
#pragma warning disable 109, 114, 219, 465, 1591
namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    public class AlarmControl : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Codes for value. Nothing in this class refers to them, so callers pass them to the int
        /// constructor or to setValue.
        /// </summary>
        public const int ALARM_CONTROL_ENABLE = 1;

        public const int ALARM_CONTROL_DISABLE = 2;

        public const int ALARM_CONTROL_MUTE = 3;

        public const int ALARM_CONTROL_REFRESH = 4;

        /// <summary>
        /// The parameterless constructor leaves value at 0, which matches none of the four
        /// constants until setValue or xdrDecode assigns one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlarmControl()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlarmControl(global::devmgr.versioned.symbol.AlarmControl ac)
        {
            // Copies only the int, so the new object shares no state with ac; a null ac throws
            // NullReferenceException.
            value = ac.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlarmControl(int i)
        {
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        public virtual void setValue(int i)
        {
            this.value = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Writes the bare int. The decoder must read exactly one int back at the same point,
            // since no length or tag surrounds it.
            xdros.putInt(value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(@"devmgr.versioned.jrpc.RPCError")]
        public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            value = xdris.getInt();
        }

        public static implicit operator global::java.io.Serializable(AlarmControl value)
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
        protected AlarmControl(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        private int value;

        private const long serialVersionUID = 1L;
    }
}
