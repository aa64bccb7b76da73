namespace devmgr.versioned.symbol
{
    [System.Serializable]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class UnreadableSectorTableInfo : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        private int maxLimit;
        private UnreadableSectorTableEntry[] database;
        private const long serialVersionUID = 1L;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectorTableInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnreadableSectorTableInfo(UnreadableSectorTableInfo usti)
        {
            maxLimit = usti.maxLimit;
            database = usti.database;
        }

        public virtual int getMaxLimit()
        {
            return maxLimit;
        }

        public virtual void setMaxLimit(int i)
        {
            maxLimit = i;
        }

        public virtual UnreadableSectorTableEntry[] getDatabase()
        {
            return database;
        }

        public virtual void setDatabase(UnreadableSectorTableEntry[] ustearr)
        {
            database = ustearr;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            var length = xdros.prepareLength();
            xdros.putInt(maxLimit);
            var count = database != null ? database.Length : 0;
            xdros.putInt(count);
            for (int i = 0; i < count; i++)
            {
                database[i].xdrEncode(xdros);
            }

            xdros.setLength(length);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end)
            {
                maxLimit = xdris.getInt();
            }

            if (xdris.getPosition() < end)
            {
                int count = xdris.getInt();
                if (count < 0 || count > end - xdris.getPosition())
                {
                    throw new System.IO.InvalidDataException("Unreadable sector table entry count out of range: " + count);
                }

                var entries = new System.Collections.Generic.List<UnreadableSectorTableEntry>();
                for (int i = 0; i < count; i++)
                {
                    var entry = new UnreadableSectorTableEntry();
                    entry.xdrDecode(xdris);
                    entries.Add(entry);
                }

                database = entries.ToArray();
            }

            xdris.skip(end - xdris.getPosition());
        }

        [IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }

        [IKVM.Attributes.HideFromJava]
        protected UnreadableSectorTableInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
