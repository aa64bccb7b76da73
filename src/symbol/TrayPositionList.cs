/*
 * Holds an array of tray positions and encodes it as a count followed by each element in turn.
 * There is no size prefix around the body, so decoding reads exactly the announced number of
 * elements. A decoded list always ends up with a non-null array, while a new or copied list may
 * hold null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TrayPositionList : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Stays null after the parameterless constructor until it is set or decoded; xdrEncode
        /// treats null as an empty list.
        /// </summary>
        private TrayPosition[] trayPosition;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TrayPositionList()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // A null array is written as a count of 0 with no elements, so it decodes back as an
            // empty array, not null.
            int _length = (this.trayPosition != null) ? (this.trayPosition.Length) : (0);
            xdros.putInt(_length);
            for (int i = 0; i < _length; i++)
            {
                // Each element writes itself, so a null slot in the array would fail here.
                this.trayPosition[i].xdrEncode(xdros);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The count is read directly, with no surrounding body size.
            int _length = xdris.getInt();
            // A negative count throws OverflowException before any element is read.
            if (_length < 0)
            {
                throw new OverflowException();
            }
            List<TrayPosition> decoded = new List<TrayPosition>();
            for (int i = 0; i < _length; i++)
            {
                TrayPosition tp = new TrayPosition();
                tp.xdrDecode(xdris);
                decoded.Add(tp);
            }
            // A count of 0 gives an empty array, so after decoding the field is never null.
            this.trayPosition = decoded.ToArray();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TrayPositionList(TrayPositionList tpl)
        {
            // Shares the source's array, so changing an element in one list shows in the other.
            this.trayPosition = tpl.trayPosition;
        }
        
        public virtual TrayPosition[] getTrayPosition()
        {
            // Returns the stored array itself, not a copy.
            return this.trayPosition;
        }
        
        public virtual void setTrayPosition(TrayPosition[] tparr)
        {
            this.trayPosition = tparr;
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected TrayPositionList(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
