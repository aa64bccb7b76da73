/*
 * Carries a return code plus a reference that matters only when that code equals 1, and serializes
 * them as a length-prefixed XDR block. The reference is written and read only in that case. For
 * any other code the block holds just the return code, and a decoded object keeps whatever
 * reference it held before. The stored length is used only to skip to the block's end, not to
 * guard each read.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	[Serializable()]
	public class InstanceReturned:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, devmgr.versioned.symbol.ReturnCodeType
	{
		// Fields
		private ReturnCode returnCode;
		private SYMbolRef @ref;
		private const long serialVersionUID = 1L;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InstanceReturned()
		{
			this.returnCode = new ReturnCode();
			this.@ref = new SYMbolRef();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public InstanceReturned(InstanceReturned ir)
		{
			this.returnCode = new ReturnCode();
			this.@ref = new SYMbolRef();
			// The source's returnCode and ref objects are duplicated, not shared.
			this.returnCode = new ReturnCode(ir.returnCode);
			this.@ref = new SYMbolRef(ir.@ref);
		}
		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}
		public virtual void  setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}
		public virtual SYMbolRef getRef()
		{
			return this.@ref;
		}
		public virtual void  setRef(SYMbolRef symr)
		{
			this.@ref = symr;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			
			int sizePos = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			{
				// The encoder and the decoder must apply this same test. If only the encoder wrote
				// the ref, the decoder would skip those bytes as trailing data. If only the
				// decoder read it, it would read past the end of the block.
				if (this.returnCode.getValue() == 1)
				{
					this.@ref.xdrEncode(xdros);
				}
			}
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			int end = xdris.getInt() + xdris.getPosition();
			
			this.returnCode.xdrDecode(xdris);
			{
				if (this.returnCode.getValue() == 1)
				{
					this.@ref.xdrDecode(xdris);
				}
			}
			// Skips any bytes after the fields that were read, such as data that follows a return
			// code other than 1.
			xdris.skip(end - xdris.getPosition());
		}
	}
}
