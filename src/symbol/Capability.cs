/*
 * Wraps one int capability code for the XDR RPC layer and for .NET serialization. The public
 * constants name the known codes, and the private field holds whichever code is set. xdrEncode and
 * xdrDecode move that code as a single XDR int with no length word before it. The constructors
 * make a zero code, copy another instance's code or take a raw int. The serialization members pass
 * the whole object to the IKVM serialization helpers.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Capability : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Defaults to 0, which equals CAPABILITY_NONE; neither setValue nor xdrDecode limits it to
        /// the named constants.
        /// </summary>
        private int value;
        private const long serialVersionUID = 1L;
        public const int CAPABILITY_NONE = 0;
        public const int CAPABILITY_SHARED_VOLUME = 1;
        /// <summary>
        /// The pool-limit codes do not rise with the limit they name: TO_4 is 2, TO_2 is 8 and
        /// TO_MAX is 9. Comparing codes numerically therefore says nothing about which limit is
        /// larger.
        /// </summary>
        public const int CAPABILITY_STORAGE_POOLS_TO_4 = 2;
        public const int CAPABILITY_MIXED_RAIDLEVEL = 3;
        public const int CAPABILITY_AUTO_CODE_SYNC = 4;
        public const int CAPABILITY_AUTO_LUN_TRANSFER = 5;
        public const int CAPABILITY_SUB_LUNS_ALLOWED = 6;
        public const int CAPABILITY_STORAGE_POOLS_TO_8 = 7;
        public const int CAPABILITY_STORAGE_POOLS_TO_2 = 8;
        public const int CAPABILITY_STORAGE_POOLS_TO_MAX = 9;
        public const int CAPABILITY_STORAGE_POOLS_TO_64 = 10;
        public const int CAPABILITY_STORAGE_POOLS_TO_16 = 11;
        public const int CAPABILITY_SNAPSHOTS = 12;
        public const int CAPABILITY_REMOTE_MIRRORING = 13;
        public const int CAPABILITY_VOLUME_COPY = 14;
        public const int CAPABILITY_STAGED_DOWNLOAD = 15;
        public const int CAPABILITY_MIXED_DRIVE_TYPES = 16;
        public const int CAPABILITY_GOLD_KEY = 17;
        public const int CAPABILITY_DRIVE_TRAY_EXPANSION = 18;
        public const int CAPABILITY_BUNDLE_MIGRATION = 19;
        public const int CAPABILITY_STORAGE_POOLS_TO_128 = 20;
        public const int CAPABILITY_STORAGE_POOLS_TO_256 = 21;
        public const int CAPABILITY_RAID6 = 22;
        public const int CAPABILITY_PERFORMANCE_TIER = 23;
        public const int CAPABILITY_STORAGE_POOLS_TO_32 = 24;
        public const int CAPABILITY_STORAGE_POOLS_TO_96 = 25;
        public const int CAPABILITY_STORAGE_POOLS_TO_192 = 26;
        public const int CAPABILITY_STORAGE_POOLS_TO_512 = 27;
        public const int CAPABILITY_REMOTE_MIRRORS_TO_16 = 28;
        public const int CAPABILITY_REMOTE_MIRRORS_TO_32 = 29;
        public const int CAPABILITY_REMOTE_MIRRORS_TO_64 = 30;
        public const int CAPABILITY_REMOTE_MIRRORS_TO_128 = 31;
        /// <summary>
        /// The snapshot-per-volume codes run from 32 to 35, with TO_2 last at 35, so they too are
        /// out of order relative to their limits.
        /// </summary>
        public const int CAPABILITY_SNAPSHOTS_PER_VOL_TO_4 = 32;
        public const int CAPABILITY_SNAPSHOTS_PER_VOL_TO_8 = 33;
        public const int CAPABILITY_SNAPSHOTS_PER_VOL_TO_16 = 34;
        public const int CAPABILITY_SNAPSHOTS_PER_VOL_TO_2 = 35;
        public const int CAPABILITY_SECURE_VOLUME = 36;
        public const int CAPABILITY_SSD_SUPPORT = 38;
        /// <summary>
        /// The drive-slot codes span 45 to 67. The limits from 112 up to MAX take 45 to 50, and the
        /// smaller limits from 12 upward take 53 to 67.
        /// </summary>
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_112 = 45;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_120 = 46;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_256 = 47;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_448 = 48;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_480 = 49;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_MAX = 50;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_12 = 53;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_16 = 54;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_24 = 55;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_32 = 56;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_48 = 57;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_60 = 58;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_64 = 59;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_72 = 60;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_96 = 61;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_128 = 62;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_136 = 63;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_144 = 64;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_180 = 65;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_192 = 66;
        public const int CAPABILITY_DRIVE_SLOT_LIMIT_TO_272 = 67;
        public const int CAPABILITY_FDE_PROXY_KEY_MANAGEMENT = 68;
        public const int CAPABILITY_REMOTE_MIRRORS_TO_8 = 84;
        public const int NUMBER_OF_CAPABILITIES = 84;

        public Capability()
        {
        }

        public Capability(Capability c)
        {
            // Copies only the code; a null c throws NullReferenceException when its field is read.
            value = c.value;
        }

        public Capability(int i)
        {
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

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The reader must call getInt with no length prefix expected, since none is written
            // here.
            xdros.putInt(value);
        }

        [global::IKVM.Attributes.Throws(new string[]
        {
            "devmgr.versioned.jrpc.RPCError"
        })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Overwrites the code with the next int from the stream, with no check against the
            // constants.
            value = xdris.getInt();
        }

        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Hands the object to the IKVM serialization helper to fill info.
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The explicit interface method forwards to the protected virtual one, so a subclass
            // can override serialization and ISerializable callers still reach it.
            GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected Capability(SerializationInfo info, StreamingContext context)
        {
            // Used by .NET deserialization; it restores state through the IKVM helper that pairs
            // with writeObject above.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
