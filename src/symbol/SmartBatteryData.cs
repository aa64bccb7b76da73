/*
 * Carries two long values and one int interval and moves them as one length-prefixed XDR record.
 * xdrEncode reserves a length slot, writes the last-cycle long, the next-cycle long and the
 * interval int in that order, then fills in the slot. xdrDecode reads the length and takes each
 * field in the same order only while the position stays below the record's end, then skips to that
 * end. Fields absent from a shorter record keep their current values, which are 0 on a
 * default-constructed instance.
 */
using IKVM.Attributes;
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
public class SmartBatteryData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		// The marker from prepareLength must reach setLength after the last put, so new fields
		// belong between these two calls and in the same order as in xdrDecode.
		int num = xdros.prepareLength();
		xdros.putLong(lastBatteryLearnCycle);
		xdros.putLong(nextBatteryLearnCycle);
		xdros.putInt(batteryLearnCycleInterval);
		xdros.setLength(num);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		// The length is read first and the position is taken after it; with a length of 20 read at
		// position 8, the end is 28.
		int num = xdris.getInt() + xdris.getPosition();
		bool flag = xdris.getPosition() < num;
		if (flag)
		{
			lastBatteryLearnCycle = xdris.getLong();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			nextBatteryLearnCycle = xdris.getLong();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			batteryLearnCycleInterval = xdris.getInt();
		}
		// Moves to the end of the record whether or not every field was read, so the caller's next
		// read begins after it.
		xdris.skip(num - xdris.getPosition());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SmartBatteryData(global::devmgr.versioned.symbol.SmartBatteryData sbd)
	{
		// All three fields are value types, so the copy shares nothing with sbd.
		lastBatteryLearnCycle = sbd.lastBatteryLearnCycle;
		nextBatteryLearnCycle = sbd.nextBatteryLearnCycle;
		batteryLearnCycleInterval = sbd.batteryLearnCycleInterval;
	}

	public virtual long getLastBatteryLearnCycle()
	{
		return lastBatteryLearnCycle;
	}

	public virtual void setLastBatteryLearnCycle(long l)
	{
		lastBatteryLearnCycle = l;
	}

	public virtual long getNextBatteryLearnCycle()
	{
		return nextBatteryLearnCycle;
	}

	public virtual void setNextBatteryLearnCycle(long l)
	{
		nextBatteryLearnCycle = l;
	}

	public virtual int getBatteryLearnCycleInterval()
	{
		return batteryLearnCycleInterval;
	}

	public virtual void setBatteryLearnCycleInterval(int i)
	{
		batteryLearnCycleInterval = i;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SmartBatteryData()
	{
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SmartBatteryData instance)
	{
		global::java.io.Serializable result;
		result.__n419d09ce27d40ccf8a2fb2a7 = instance;
		return result;
	}

	[HideFromJava]
	protected new virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected SmartBatteryData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private long lastBatteryLearnCycle;

	private long nextBatteryLearnCycle;

	private int batteryLearnCycleInterval;

	private const long serialVersionUID = 1L;
}

}
