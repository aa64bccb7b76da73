namespace devmgr.versioned.symbol
{
    [System.Serializable]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class SasStatisticsReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, ReturnCodeType
    {
        private ReturnCode returnCode;
        private SasStatistics sasStatistics;
        private const long serialVersionUID = 1L;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SasStatisticsReturned()
        {
            returnCode = new ReturnCode();
            sasStatistics = new SasStatistics();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SasStatisticsReturned(SasStatisticsReturned ssr)
        {
            returnCode = new ReturnCode();
            sasStatistics = new SasStatistics();
            returnCode = new ReturnCode(ssr.returnCode);
            sasStatistics = new SasStatistics(ssr.sasStatistics);
        }

        public virtual ReturnCode getReturnCode()
        {
            return returnCode;
        }

        public virtual void setReturnCode(ReturnCode rc)
        {
            returnCode = rc;
        }

        public virtual SasStatistics getSasStatistics()
        {
            return sasStatistics;
        }

        public virtual void setSasStatistics(SasStatistics ss)
        {
            sasStatistics = ss;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            var length = xdros.prepareLength();
            returnCode.xdrEncode(xdros);
            if (returnCode.getValue() == 1)
            {
                sasStatistics.xdrEncode(xdros);
            }

            xdros.setLength(length);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int end = xdris.getInt() + xdris.getPosition();
            returnCode.xdrDecode(xdris);
            switch (returnCode.getValue())
            {
                case 1:
                {
                    sasStatistics.xdrDecode(xdris);
                    break;
                }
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
        protected SasStatisticsReturned(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
