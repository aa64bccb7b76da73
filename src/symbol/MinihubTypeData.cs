/*
 * Encodes a MinihubType tag and, only when the tag is MINIHUB_TYPE_HOSTSIDE, a ControllerRef for
 * the parent controller, as one length-prefixed XDR record. Encode and decode both branch on the
 * tag value just written or read, so the controller is on the wire only for host-side minihubs.
 * For any other tag, parentController is neither written nor read and keeps whatever it held. The
 * copy constructor copies both fields regardless of the tag.
 */
using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    /// <summary>XDR class file.
    /// </summary>
    [Serializable()]
    public class MinihubTypeData : SYMbolAPIConstants, XDRType
    {

        // structure definition:
        //   structure MinihubTypeData {
        private MinihubType minihubType;
        private ControllerRef parentController;

        // default constructor
        public MinihubTypeData()
        {
            minihubType = new MinihubType();
            // Both fields start non-null because encode and decode call into them directly.
            parentController = new ControllerRef();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrEncode(XDROutputStream xdros)
        {
            int encodeStart = xdros.prepareLength();
            minihubType.xdrEncode(xdros);
            // The tag already written decides whether the controller follows; drive-side and any
            // other value write nothing more.
            int switchValue = minihubType.getValue();
            if (switchValue == MinihubType.MINIHUB_TYPE_HOSTSIDE)
            {
                parentController.xdrEncode(xdros);
            }
            xdros.setLength(encodeStart);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrDecode(XDRInputStream xdris)
        {
            // Unlike the other records here, the tag is read without first checking it against
            // this end.
            int decodeLength = xdris.getInt() + xdris.getPosition();
            minihubType.xdrDecode(xdris);
            int switchValue = minihubType.getValue();
            if (switchValue == MinihubType.MINIHUB_TYPE_HOSTSIDE)
            {
                parentController.xdrDecode(xdris);
            }
            // For example, a prefix of 20 read at position 4 leaves the position at 8 and gives
            // end 28; a drive-side tag moves the position to 12, and the skip then passes 16
            // bytes.
            xdris.skip(decodeLength - xdris.getPosition());
        }

        // construct from another instance
        public MinihubTypeData(MinihubTypeData mtd)
        {
            minihubType = new MinihubType();
            parentController = new ControllerRef();
            // Replaces the fresh objects with copies of the source's objects.
            minihubType = new MinihubType(mtd.minihubType);
            // Both copies are made even when the tag is not host-side, so the controller value
            // carries over.
            parentController = new ControllerRef(mtd.parentController);
        }

        // getter method for field minihubType
        public virtual MinihubType getMinihubType()
        {
            return minihubType;
        }

        // setter method for field minihubType
        public virtual void setMinihubType(MinihubType mt)
        {
            minihubType = mt;
        }

        // getter method for field parentController
        public virtual ControllerRef getParentController()
        {
            return parentController;
        }

        // setter method for field parentController
        public virtual void setParentController(ControllerRef cr)
        {
            parentController = cr;
        }
        const long serialVersionUID = 1;
    }
}
