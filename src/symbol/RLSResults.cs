/*
 * Carries the reply to an RLS request, encoded in a fixed order inside a length-prefixed XDR body.
 * The fields are a ReturnCode, a 64-bit overallRLSTime, and three arrays of RLSData for
 * controllers, drives and esms. Each array is written as a count followed by its elements, with
 * null sent as count 0. Decoding reads the fields in the same order, each only while the position
 * is before the declared end. A body that stops early leaves the remaining fields at their
 * previous values, and bytes after the last field are skipped.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class RLSResults : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable, devmgr.versioned.symbol.ReturnCodeType
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSResults()
			: base()
		{
			// The ReturnCode gives xdrDecode an instance to decode into; the three arrays start
			// null and overallRLSTime starts at 0.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RLSResults(devmgr.versioned.symbol.RLSResults rlsr)
			: base()
		{
			// Overwritten on the next line by a copy of the source's ReturnCode; the copy shares
			// all three arrays with the source.
			returnCode = new devmgr.versioned.symbol.ReturnCode();
			returnCode = new devmgr.versioned.symbol.ReturnCode(rlsr.returnCode);
			overallRLSTime = rlsr.overallRLSTime;
			controllers = rlsr.controllers;
			drives = rlsr.drives;
			esms = rlsr.esms;
		}

		public virtual devmgr.versioned.symbol.ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(devmgr.versioned.symbol.ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual long getOverallRLSTime()
		{
			return overallRLSTime;
		}

		public virtual void setOverallRLSTime(long l)
		{
			overallRLSTime = l;
		}

		public virtual devmgr.versioned.symbol.RLSData[] getControllers()
		{
			return controllers;
		}

		public virtual void setControllers(devmgr.versioned.symbol.RLSData[] rlsdarr)
		{
			controllers = rlsdarr;
		}

		public virtual devmgr.versioned.symbol.RLSData[] getDrives()
		{
			return drives;
		}

		public virtual void setDrives(devmgr.versioned.symbol.RLSData[] rlsdarr)
		{
			drives = rlsdarr;
		}

		public virtual devmgr.versioned.symbol.RLSData[] getEsms()
		{
			return esms;
		}

		public virtual void setEsms(devmgr.versioned.symbol.RLSData[] rlsdarr)
		{
			esms = rlsdarr;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Fields carry no tags, so the write order (returnCode, time, controllers, drives,
			// esms) must match the read order in xdrDecode exactly.
			int num = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			xdros.putLong(overallRLSTime);
			// Each array gets its own count, so a reply whose three arrays are all null still
			// writes three zero counts.
			int num2 = (controllers == null) ? 0 : controllers.Length;
			xdros.putInt(num2);
			int num3 = 0;
			while (num3 < num2)
			{
				controllers[num3].xdrEncode(xdros);
				num3++;
			}
			int num4 = (drives == null) ? 0 : drives.Length;
			xdros.putInt(num4);
			int num5 = 0;
			while (num5 < num4)
			{
				drives[num5].xdrEncode(xdros);
				num5++;
			}
			int num6 = (esms == null) ? 0 : esms.Length;
			xdros.putInt(num6);
			int num7 = 0;
			while (num7 < num6)
			{
				esms[num7].xdrEncode(xdros);
				num7++;
			}
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is measured from just after the length int; a length of 200 followed by
			// position 1000 gives 1200.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				// The existing ReturnCode is decoded in place, so a ReturnCode shared through
				// setReturnCode changes too.
				returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				overallRLSTime = xdris.getLong();
			}
			// Each array section is entered only if bytes remain, so a body that ends after
			// overallRLSTime leaves controllers, drives and esms untouched.
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// The bytes remaining are recomputed for each array as the position advances; with
				// end 1200 and position 1150, a count of 60 throws FormatException.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				controllers = new devmgr.versioned.symbol.RLSData[num2];
				int num3 = 0;
				while (num3 < num2)
				{
					controllers[num3] = new devmgr.versioned.symbol.RLSData();
					controllers[num3].xdrDecode(xdris);
					num3++;
				}
			}
			if (xdris.getPosition() < num)
			{
				int num4 = xdris.getInt();
				if (num4 < 0 || num4 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				drives = new devmgr.versioned.symbol.RLSData[num4];
				int num5 = 0;
				while (num5 < num4)
				{
					drives[num5] = new devmgr.versioned.symbol.RLSData();
					drives[num5].xdrDecode(xdris);
					num5++;
				}
			}
			if (xdris.getPosition() < num)
			{
				int num6 = xdris.getInt();
				if (num6 < 0 || num6 > num - xdris.getPosition())
				{
					throw new System.FormatException("array length out of range");
				}
				esms = new devmgr.versioned.symbol.RLSData[num6];
				int num7 = 0;
				while (num7 < num6)
				{
					esms[num7] = new devmgr.versioned.symbol.RLSData();
					esms[num7].xdrDecode(xdris);
					num7++;
				}
			}
			// Discards any bytes after esms so that reading resumes after this body.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.RLSResults obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private devmgr.versioned.symbol.ReturnCode returnCode;

		private long overallRLSTime;

		private devmgr.versioned.symbol.RLSData[] controllers;

		private devmgr.versioned.symbol.RLSData[] drives;

		private devmgr.versioned.symbol.RLSData[] esms;

		private const long serialVersionUID = 1L;

		/// <summary>
		/// This deserialization constructor bypasses the default constructor, so every field,
		/// including returnCode, comes only from readObject.
		/// </summary>
		[IKVM.Attributes.HideFromJava]
		protected RLSResults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
