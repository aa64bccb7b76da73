using System;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    /// <summary>XDR class file.
    /// </summary>
    [Serializable()]
    public class MirrorAutoResyncDescriptor : SYMbolAPIConstants, XDRType
    {

        // structure definition:
        //   structure MirrorAutoResyncDescriptor {
        private MirrorProxyRef mirrorProxy;
        /// <summary>
        /// Encoded through putBoolean right after mirrorProxy.
        /// </summary>
        private bool allowFlag;

        // default constructor
        public MirrorAutoResyncDescriptor()
        {
            mirrorProxy = new MirrorProxyRef();
        }

        // construct from another instance
        public MirrorAutoResyncDescriptor(MirrorAutoResyncDescriptor mard)
        {
            mirrorProxy = new MirrorProxyRef();
            // Copies the source's MirrorProxyRef, so the object made just before is dropped.
            mirrorProxy = new MirrorProxyRef(mard.mirrorProxy);
            allowFlag = mard.allowFlag;
        }

        // getter method for field mirrorProxy
        public virtual MirrorProxyRef getMirrorProxy()
        {
            return mirrorProxy;
        }

        // setter method for field mirrorProxy
        public virtual void setMirrorProxy(MirrorProxyRef mpr)
        {
            mirrorProxy = mpr;
        }

        // getter method for field allowFlag
        public virtual bool getAllowFlag()
        {
            return allowFlag;
        }

        // setter method for field allowFlag
        public virtual void setAllowFlag(bool b)
        {
            // Goes through an int and back, so the stored flag always equals b.
            int i = b ? 1 : 0;
            allowFlag = (i != 0);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrEncode(XDROutputStream xdros)
        {
            // Length-prefixed like the other records, so a reader of another version stays in
            // step.
            int pos = xdros.prepareLength();
            mirrorProxy.xdrEncode(xdros);
            xdros.putBoolean(allowFlag);
            xdros.setLength(pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public void xdrDecode(XDRInputStream xdris)
        {
            int end = xdris.getInt() + xdris.getPosition();
            // Decodes into the existing mirrorProxy, so it must not be null; the constructors set
            // it, but setMirrorProxy(null) would not.
            if (xdris.getPosition() < end)
            {
                mirrorProxy.xdrDecode(xdris);
            }
            if (xdris.getPosition() < end)
            {
                allowFlag = xdris.getBoolean();
            }
            // Skips the fields a newer writer added after allowFlag.
            xdris.skip(end - xdris.getPosition());
        }
        const long serialVersionUID = 1;
    }
}
