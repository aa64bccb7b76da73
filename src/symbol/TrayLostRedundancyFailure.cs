/*
 * Describes a tray that has lost redundancy, with the tray reference, the number of the channel
 * still working and a reference to the failed component. It converts that record to and from a
 * length-prefixed XDR record in the order tray, channel, component. Decoding stops at the recorded
 * end, so fields beyond the end keep their earlier values. .NET serialization is handed to the
 * IKVM serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct TrayLostRedundancyFailure {
    /// TrayRef      trayLostRedundancy;
    /// int          workingChannel;
    /// ComponentRef failedEsm;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class TrayLostRedundancyFailure:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private TrayRef trayLostRedundancy;
		private ComponentRef failedEsm;
		// Sent between the two nested references on the wire, although it is declared after them
		// here.
		private int workingChannel;
		private const long serialVersionUID = 1L;
		// Both nested references are created here because xdrDecode decodes into them in place;
		// workingChannel starts at 0.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayLostRedundancyFailure()
		{
			this.trayLostRedundancy = new TrayRef();
			this.failedEsm = new ComponentRef();
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            // Fields are written as tray reference, channel, then component reference inside the
            // length frame; xdrDecode depends on this exact order.
            int _lenPos = xdros.prepareLength();
			trayLostRedundancy.xdrEncode(xdros);
			xdros.putInt(workingChannel);
			failedEsm.xdrEncode(xdros);
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset of this record; for example, a length of 4 at position 100 gives an end
			// of 104, so after the tray reference the remaining reads happen only if bytes remain.
			int _n_params = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _n_params)
			{
				trayLostRedundancy.xdrDecode(xdris);
			}
			// If the record ends after the tray reference, workingChannel and failedEsm keep their
			// previous values.
			if (xdris.getPosition() < _n_params)
			{
				workingChannel = xdris.getInt();
			}
			if (xdris.getPosition() < _n_params)
			{
				failedEsm.xdrDecode(xdris);
			}
			// Skips unread bytes inside this record so that the stream stays aligned with the next
			// record.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TrayLostRedundancyFailure(TrayLostRedundancyFailure tlrf)
		{
			// Placeholders that the copies below replace.
			this.trayLostRedundancy = new TrayRef();
			this.failedEsm = new ComponentRef();
			// The tray and component references are copied through their own copy constructors
			// rather than shared.
			this.trayLostRedundancy = new TrayRef(tlrf.trayLostRedundancy);
			// The channel number is a plain int and is copied by value.
			this.workingChannel = tlrf.workingChannel;
			this.failedEsm = new ComponentRef(tlrf.failedEsm);
		}

		// Returns the stored tray reference itself, not a copy.
		public virtual TrayRef getTrayLostRedundancy()
		{
			return trayLostRedundancy;
		}
		public virtual void  setTrayLostRedundancy(TrayRef tr)
		{
			this.trayLostRedundancy = tr;
		}
		public virtual int getWorkingChannel()
		{
			return workingChannel;
		}
		public virtual void  setWorkingChannel(int i)
		{
			this.workingChannel = i;
		}
		public virtual ComponentRef getFailedEsm()
		{
			return failedEsm;
		}
		// Stores the given component reference without copying; it must be non-null when xdrEncode
		// runs.
		public virtual void  setFailedEsm(ComponentRef cr)
		{
			this.failedEsm = cr;
		}
		
		// Binary serialization is delegated to the IKVM helper, and the protected constructor
		// below restores the fields through readObject.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		[HideFromJava]
        protected TrayLostRedundancyFailure(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
