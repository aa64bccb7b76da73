/*
 * Wraps one integer code for the action in progress on a volume, with the named constants running
 * from 1 for none to 14 for synchronizing. The code is written and read as a single XDR integer
 * with no length prefix, and decoding stores any integer it receives. Construction can copy
 * another instance, take an int, or use the default, and serialization goes through the ikvm
 * writer and reader.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [Serializable]
[global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    public class VolumeAction : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        // A new instance from the parameterless constructor holds 0, which matches none of the
        // constants below, since they start at VOL_ACTION_NONE = 1.
        private int value;
        private const long serialVersionUID = 1L;
        public const int VOL_ACTION_NONE = 1;
        public const int VOL_ACTION_COPYBACK = 2;
        public const int VOL_ACTION_INITIALIZING = 3;
        public const int VOL_ACTION_RECONSTRUCTING = 4;
        public const int VOL_ACTION_REMAPPING_DCE = 5;
        public const int VOL_ACTION_REMAPPING_DRM = 6;
        public const int VOL_ACTION_REMAPPING_DCEDRM = 7;
        public const int VOL_ACTION_REMAPPING_DSEG = 8;
        public const int VOL_ACTION_REMAPPING_DVE = 9;
        public const int VOL_ACTION_REMAPPING_DCEDVE = 10;
        public const int VOL_ACTION_REMAPPING_INTERNAL = 11;
        public const int VOL_ACTION_REMAPPING_DEFRAG = 12;
        public const int VOL_ACTION_FORMATTING = 13;
        public const int VOL_ACTION_SYNCHRONIZING = 14;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeAction()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The stored code goes out as a bare integer; a default instance therefore sends 0.
            xdros.putInt(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Any integer is kept; for example 15 is stored even though the constants end at
            // VOL_ACTION_SYNCHRONIZING, 14.
            value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeAction(VolumeAction va)
        {
            // Copies the integer from va; a null va throws before anything is assigned.
            value = va.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeAction(int i)
        {
            // No range check, so 0 or values above 14 are accepted here as well.
            value = i;
        }

        public virtual int getValue()
        {
            return value;
        }

        public virtual void setValue(int i)
        {
            value = i;
        }

        // Only the reference is stored in the struct; the VolumeAction instance is shared, not
        // copied.
        public static implicit operator global::java.io.Serializable(VolumeAction _ref)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = _ref;
            return result;
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.writeObject(this, @this);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        // Deserialization constructor .NET uses for ISerializable types; readObject restores the
        // fields from the serialized data.
        [global::IKVM.Attributes.HideFromJava]
        protected VolumeAction(SerializationInfo @this, StreamingContext ctx)
        {
            global::ikvm.@internal.Serialization.readObject(this, @this);
        }
    }
}
