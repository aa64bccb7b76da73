/*
 * Carries a return code and an array of persistent registrations. They are encoded to XDR as the
 * return code, then an element count, then each element in turn, all inside a length frame.
 * xdrDecode reads the same layout and builds the array from a list, so the array can hold fewer
 * entries than the count if the frame runs out. The copy constructor copies the return code but
 * shares the array.
 */
using IKVM.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class PRegistrationList : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, devmgr.versioned.symbol.ReturnCodeType
	{
		private ReturnCode returnCode;

		private PRegistration[] persistentRegistration;

		private const long serialVersionUID = 1L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PRegistrationList()
		{
			this.returnCode = new ReturnCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PRegistrationList(PRegistrationList prl)
		{
			this.returnCode = new ReturnCode();
			// The returned code is copied; the registration array is shared with the source.
			this.returnCode = new ReturnCode(prl.returnCode);
			this.persistentRegistration = prl.persistentRegistration;
		}

		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual PRegistration[] getPersistentRegistration()
		{
			return this.persistentRegistration;
		}

		public virtual void setPersistentRegistration(PRegistration[] prarr)
		{
			this.persistentRegistration = prarr;
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			// A null array is written as a count of 0, so null and empty encode the same way and
			// decode back as an empty array; every element must be non-null.
			int num2 = (this.persistentRegistration != null) ? this.persistentRegistration.Length : 0;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.persistentRegistration[i].xdrEncode(xdros);
			}
			xdros.setLength(num);
		}

		[IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End offset of the frame, counted from just after the length word.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.returnCode.xdrDecode(xdris);
			}
			// When the frame ends before the list, persistentRegistration keeps its current value,
			// which is null on a fresh object.
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				List<PRegistration> list = new List<PRegistration>();
				// Stops at the declared count or at the frame end, whichever comes first: a count
				// of 5 with room for only 3 entries yields a 3-element array.
				for (int i = 0; i < num2 && xdris.getPosition() < num; i++)
				{
					PRegistration registration = new PRegistration();
					registration.xdrDecode(xdris);
					list.Add(registration);
				}
				this.persistentRegistration = list.ToArray();
			}
			// Skips any bytes left in the frame, including those of unknown trailing fields.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_1, StreamingContext A_2)
		{
			ikvm.@internal.Serialization.writeObject((object)(this), A_1);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected PRegistrationList(System.Runtime.Serialization.SerializationInfo A_1, System.Runtime.Serialization.StreamingContext A_2)
		{
			ikvm.@internal.Serialization.readObject((object)(this), A_1);
		}
	}
}
