/*
 * Pairs a return code with FRU diagnostic result data and sends them as one length-prefixed XDR
 * record. The data block is written, and read back, only when the return code's value is 1; both
 * directions test the same value, so they stay in step. Decoding ends by skipping to the record's
 * end offset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class FruDiagReturn : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private FruDiagReturnData fruDiagReturnData;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagReturn()
		{
			// These defaults let xdrDecode decode in place; when the decoded code is not 1,
			// fruDiagReturnData keeps whatever it held before.
			returnCode = new ReturnCode();
			fruDiagReturnData = new FruDiagReturnData();
		}

		// Copies the source's returnCode and data objects through their own copy constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FruDiagReturn(FruDiagReturn fdr)
		{
			returnCode = new ReturnCode();
			fruDiagReturnData = new FruDiagReturnData();
			returnCode = new ReturnCode(fdr.returnCode);
			fruDiagReturnData = new FruDiagReturnData(fdr.fruDiagReturnData);
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual FruDiagReturnData getFruDiagReturnData()
		{
			return fruDiagReturnData;
		}

		public virtual void setFruDiagReturnData(FruDiagReturnData fdrd)
		{
			fruDiagReturnData = fdrd;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// For any other code only the return code is written, so a reader must check the code
			// before trusting the data object.
			if (returnCode.getValue() == 1)
			{
				fruDiagReturnData.xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// As in the descriptor, the end offset is the length word plus the position just after
			// it.
			int num = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				fruDiagReturnData.xdrDecode(xdris);
			}
			// Skips whatever is left in the record, so a data block sent alongside a code other
			// than 1 is passed over rather than read as the next item.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator Serializable(FruDiagReturn obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected FruDiagReturn(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
