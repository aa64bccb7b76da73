using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    /// <summary>XDR class file.
    /// </summary>
    [Serializable()]
    public class MinihubType : SYMbolAPIConstants, XDRType
    {

        /// <summary>
        /// Discriminant codes; only HOSTSIDE brings a parentController on the wire.
        /// </summary>
        public const int MINIHUB_TYPE_HOSTSIDE = 1;
        public const int MINIHUB_TYPE_DRIVESIDE = 2;

        // default constructor
        public MinihubType()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrEncode(XDROutputStream xdros)
        {
            // Written as a bare int, with no length prefix.
            xdros.putInt(value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrDecode(XDRInputStream xdris)
        {
            value = xdris.getInt();
        }

        // construct from another instance
        public MinihubType(MinihubType mt)
        {
            value = mt.value;
        }

        // generated constructor from value
        public MinihubType(int i)
        {
            // Any int is accepted; values other than the two codes are kept as they are.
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
