/*
 * Holds where a cache backup device sits as three ints: controller tray, controller slot and
 * device slot. It carries them as a length-prefixed XDR structure. Encoding writes the three in
 * order inside a length mark, and decoding reads as many as the declared length allows, then skips
 * anything extra.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class CacheBackupDeviceLocation : object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private int controllerTray;
		private int controllerSlot;
		private int cacheBackupDeviceSlot;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// A fresh object holds 0 in all three fields, and a field keeps that value when decoding
		/// finds the body too short to reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceLocation()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CacheBackupDeviceLocation(CacheBackupDeviceLocation cbdl)
		{

			controllerTray = cbdl.controllerTray;
			controllerSlot = cbdl.controllerSlot;
			cacheBackupDeviceSlot = cbdl.cacheBackupDeviceSlot;
		}

		public virtual int getControllerTray()
		{
			return controllerTray;
		}

		public virtual void setControllerTray(int i)
		{
			controllerTray = i;
		}

		public virtual int getControllerSlot()
		{
			return controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			controllerSlot = i;
		}

		public virtual int getCacheBackupDeviceSlot()
		{
			return cacheBackupDeviceSlot;
		}

		public virtual void setCacheBackupDeviceSlot(int i)
		{
			cacheBackupDeviceSlot = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			xdros.putInt(controllerTray);
			xdros.putInt(controllerSlot);
			xdros.putInt(cacheBackupDeviceSlot);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// XDR ints are four bytes, so a full body is 12. If a sender writes only 8, num is
			// reached after tray and slot, cacheBackupDeviceSlot keeps its old value, and skip
			// gets 0. If a sender writes 16, all three fields are read and skip(4) drops the
			// unknown trailing int.
			int num = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < num)
			{
				controllerTray = xdris.getInt();
			}

			if (xdris.getPosition() < num)
			{
				controllerSlot = xdris.getInt();
			}

			if (xdris.getPosition() < num)
			{
				cacheBackupDeviceSlot = xdris.getInt();
			}

			xdris.skip(num - xdris.getPosition());
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected CacheBackupDeviceLocation(SerializationInfo ctorSerializationInfo, StreamingContext ctorStreamingContext)
		{
			ikvm.@internal.Serialization.readObject(this, ctorSerializationInfo);
		}
	}
}
