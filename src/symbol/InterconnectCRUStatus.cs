/*
 * Wraps a single int status code, with named constants 1 to 3 for optimal, failed and removed, and
 * reads and writes it as one bare XDR int. Unlike the length-prefixed types beside it, this
 * encoding has no size field. The decoder therefore reads exactly one int and cannot skip extra
 * data.
 */
namespace devmgr.versioned.symbol
{
	using System;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	[Serializable()]
	public class InterconnectCRUStatus:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private int value;
		private const long serialVersionUID = 1L;
		public const int INTERCONNECT_STAT_OPTIMAL = 1;
		public const int INTERCONNECT_STAT_FAILED = 2;
		public const int INTERCONNECT_STAT_REMOVED = 3;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterconnectCRUStatus()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterconnectCRUStatus(InterconnectCRUStatus icrus)
		{
			this.value = icrus.value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InterconnectCRUStatus(int i)
		{
			this.value = i;
		}
		public virtual int getValue()
		{
			return this.value;
		}
		public virtual void  setValue(int i)
		{
			this.value = i;
		}
	}
}
