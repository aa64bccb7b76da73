using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    /// <summary>XDR class file.
    /// </summary>
    [Serializable()]
    public class MinihubStatus : SYMbolAPIConstants, XDRType
    {

        /// <summary>
        /// Status codes carried in value; the shown code never checks that value is one of them.
        /// </summary>
        public const int MINIHUB_STAT_OPTIMAL = 1;
        public const int MINIHUB_STAT_FAILED = 2;
        public const int MINIHUB_STAT_UNSUPPORTED = 3;
        public const int MINIHUB_STAT_UNKNOWN = 4;

        // default constructor
        public MinihubStatus()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrEncode(XDROutputStream xdros)
        {
            // Written as a bare int with no length prefix, unlike the structures that hold it.
            xdros.putInt(value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrDecode(XDRInputStream xdris)
        {
            value = xdris.getInt();
        }

        // construct from another instance
        public MinihubStatus(MinihubStatus ms)
        {
            value = ms.value;
        }

        // generated constructor from value
        public MinihubStatus(int i)
        {
            // Any int is accepted, including one outside the four status codes.
            value = i;
        }

        // getter method for union member value
        public virtual int getValue()
        {
            return value;
        }

        // setter method for union member value
        public virtual void setValue(int i)
        {
            value = i;
        }

        // union member variable definition
        private int value;
        const long serialVersionUID = 1;
    }
}
