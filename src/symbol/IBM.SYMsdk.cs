/*
 * Defines two record types that travel over an XDR-based RPC layer: a bundle holding eighteen
 * arrays of hardware component records, and a single Esm record. Each type can write itself to an
 * output stream and rebuild itself from an input stream. Both encoders get a value from
 * prepareLength, write their fields in a fixed order, then pass that value back to setLength. Both
 * decoders read a leading length, work out where the record ends, read each field only while the
 * position is before that end, and then skip whatever is left. ComponentBundle writes each array
 * as a count followed by its entries, and each entry, Esm included, encodes and decodes itself.
 * Nothing on the wire names a field, so encode and decode must keep the same order.
 */
using System;
using System.Runtime.Serialization;
namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Groups eighteen component arrays into one record. On the wire each array is a count followed
	/// by that many self-encoded entries, in a fixed order that starts with fan and ends with
	/// drawer.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	public class ComponentBundle : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Any of these array fields may be null. xdrEncode writes a null array as a count of zero,
		// and xdrDecode leaves a field untouched when the record ends before its block.
		private global::devmgr.versioned.symbol.Fan[] fan;
		private global::devmgr.versioned.symbol.Battery[] battery;
		private global::devmgr.versioned.symbol.PowerSupply[] powerSupply;
		private global::devmgr.versioned.symbol.ThermalSensor[] thermalSensor;
		private global::devmgr.versioned.symbol.Esm[] esm;
		private global::devmgr.versioned.symbol.Ups[] ups;
		private global::devmgr.versioned.symbol.Minihub[] minihub;
		private global::devmgr.versioned.symbol.Gbic[] gbic;
		private global::devmgr.versioned.symbol.Sfp[] sfp;
		private global::devmgr.versioned.symbol.InterconnectCRU[] interconnectCRU;
		private global::devmgr.versioned.symbol.SupportCRU[] supportCRU;
		private global::devmgr.versioned.symbol.Alarm[] alarm;
		private global::devmgr.versioned.symbol.HostBoard[] hostBoard;
		private global::devmgr.versioned.symbol.SasExpander[] sasExpander;
		private global::devmgr.versioned.symbol.CacheBackupDevice[] cacheBackupDevice;
		private global::devmgr.versioned.symbol.CacheMemoryDimm[] cacheMemoryDimm;
		private global::devmgr.versioned.symbol.ProcessorMemoryDimm[] processorMemoryDimm;
		private global::devmgr.versioned.symbol.Drawer[] drawer;
		// The Java serialization version number for this class, used through the
		// java.io.Serializable interface it implements.
		private const long serialVersionUID = 1L;
		// Returns the stored array itself, not a copy, so changing its entries changes this
		// bundle.
		public virtual global::devmgr.versioned.symbol.Esm[] getEsm()
		{
			return this.esm;
		}
		// Leaves all eighteen arrays null. Encoding a fresh bundle therefore writes eighteen zero
		// counts and nothing else.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentBundle()
		{
		}
		// Copies only the array references, so this bundle and cb share the same arrays and the
		// same entry objects. Replacing an array through a setter, or by decoding, splits them
		// again for that field.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComponentBundle(global::devmgr.versioned.symbol.ComponentBundle cb)
		{
			this.fan = cb.fan;
			this.battery = cb.battery;
			this.powerSupply = cb.powerSupply;
			this.thermalSensor = cb.thermalSensor;
			this.esm = cb.esm;
			this.ups = cb.ups;
			this.minihub = cb.minihub;
			this.gbic = cb.gbic;
			this.sfp = cb.sfp;
			this.interconnectCRU = cb.interconnectCRU;
			this.supportCRU = cb.supportCRU;
			this.alarm = cb.alarm;
			this.hostBoard = cb.hostBoard;
			this.sasExpander = cb.sasExpander;
			this.cacheBackupDevice = cb.cacheBackupDevice;
			this.cacheMemoryDimm = cb.cacheMemoryDimm;
			this.processorMemoryDimm = cb.processorMemoryDimm;
			this.drawer = cb.drawer;
		}
		// Each getter returns the stored array, and each setter stores the array it is given
		// without copying it or checking it for null.
		public virtual global::devmgr.versioned.symbol.Fan[] getFan()
		{
			return this.fan;
		}
		// Passing null is allowed, since xdrEncode writes a null array as zero fans.
		public virtual void setFan(global::devmgr.versioned.symbol.Fan[] farr)
		{
			this.fan = farr;
		}
		public virtual global::devmgr.versioned.symbol.Battery[] getBattery()
		{
			return this.battery;
		}
		public virtual void setBattery(global::devmgr.versioned.symbol.Battery[] barr)
		{
			this.battery = barr;
		}
		public virtual global::devmgr.versioned.symbol.PowerSupply[] getPowerSupply()
		{
			return this.powerSupply;
		}
		public virtual void setPowerSupply(global::devmgr.versioned.symbol.PowerSupply[] psarr)
		{
			this.powerSupply = psarr;
		}
		public virtual global::devmgr.versioned.symbol.ThermalSensor[] getThermalSensor()
		{
			return this.thermalSensor;
		}
		public virtual void setThermalSensor(global::devmgr.versioned.symbol.ThermalSensor[] tsarr)
		{
			this.thermalSensor = tsarr;
		}
		public virtual void setEsm(global::devmgr.versioned.symbol.Esm[] earr)
		{
			this.esm = earr;
		}
		public virtual global::devmgr.versioned.symbol.Ups[] getUps()
		{
			return this.ups;
		}
		public virtual void setUps(global::devmgr.versioned.symbol.Ups[] uarr)
		{
			this.ups = uarr;
		}
		public virtual global::devmgr.versioned.symbol.Minihub[] getMinihub()
		{
			return this.minihub;
		}
		public virtual void setMinihub(global::devmgr.versioned.symbol.Minihub[] marr)
		{
			this.minihub = marr;
		}
		public virtual global::devmgr.versioned.symbol.Gbic[] getGbic()
		{
			return this.gbic;
		}
		public virtual void setGbic(global::devmgr.versioned.symbol.Gbic[] garr)
		{
			this.gbic = garr;
		}
		public virtual global::devmgr.versioned.symbol.Sfp[] getSfp()
		{
			return this.sfp;
		}
		public virtual void setSfp(global::devmgr.versioned.symbol.Sfp[] sarr)
		{
			this.sfp = sarr;
		}
		public virtual global::devmgr.versioned.symbol.InterconnectCRU[] getInterconnectCRU()
		{
			return this.interconnectCRU;
		}
		public virtual void setInterconnectCRU(global::devmgr.versioned.symbol.InterconnectCRU[] icruarr)
		{
			this.interconnectCRU = icruarr;
		}
		public virtual global::devmgr.versioned.symbol.SupportCRU[] getSupportCRU()
		{
			return this.supportCRU;
		}
		public virtual void setSupportCRU(global::devmgr.versioned.symbol.SupportCRU[] scruarr)
		{
			this.supportCRU = scruarr;
		}
		public virtual global::devmgr.versioned.symbol.Alarm[] getAlarm()
		{
			return this.alarm;
		}
		public virtual void setAlarm(global::devmgr.versioned.symbol.Alarm[] aarr)
		{
			this.alarm = aarr;
		}
		public virtual global::devmgr.versioned.symbol.HostBoard[] getHostBoard()
		{
			return this.hostBoard;
		}
		public virtual void setHostBoard(global::devmgr.versioned.symbol.HostBoard[] hbarr)
		{
			this.hostBoard = hbarr;
		}
		public virtual global::devmgr.versioned.symbol.SasExpander[] getSasExpander()
		{
			return this.sasExpander;
		}
		public virtual void setSasExpander(global::devmgr.versioned.symbol.SasExpander[] searr)
		{
			this.sasExpander = searr;
		}
		public virtual global::devmgr.versioned.symbol.CacheBackupDevice[] getCacheBackupDevice()
		{
			return this.cacheBackupDevice;
		}
		public virtual void setCacheBackupDevice(global::devmgr.versioned.symbol.CacheBackupDevice[] cbdarr)
		{
			this.cacheBackupDevice = cbdarr;
		}
		public virtual global::devmgr.versioned.symbol.CacheMemoryDimm[] getCacheMemoryDimm()
		{
			return this.cacheMemoryDimm;
		}
		public virtual void setCacheMemoryDimm(global::devmgr.versioned.symbol.CacheMemoryDimm[] cmdarr)
		{
			this.cacheMemoryDimm = cmdarr;
		}
		public virtual global::devmgr.versioned.symbol.ProcessorMemoryDimm[] getProcessorMemoryDimm()
		{
			return this.processorMemoryDimm;
		}
		public virtual void setProcessorMemoryDimm(global::devmgr.versioned.symbol.ProcessorMemoryDimm[] pmdarr)
		{
			this.processorMemoryDimm = pmdarr;
		}
		public virtual global::devmgr.versioned.symbol.Drawer[] getDrawer()
		{
			return this.drawer;
		}
		public virtual void setDrawer(global::devmgr.versioned.symbol.Drawer[] darr)
		{
			this.drawer = darr;
		}
		// Checks a decoded array count against the bytes left in the record and returns it
		// unchanged if it fits. For example, with end 100 and position 60 the limit is 40: a count
		// of 50 or -1 throws, and a count of 40 is returned. This stops a bad count from sizing an
		// array larger than the bytes still left in the record.
		private static int checkCount(int count, int end, int position)
		{
			if (count < 0 || count > end - position)
			{
				throw new global::java.lang.IllegalArgumentException("array count out of range: " + count);
			}
			return count;
		}
		// Writes the eighteen arrays in the same order xdrDecode reads them, each as an int count
		// followed by the entries' own encodings, all inside one length-prefixed record.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Keeps the value from prepareLength so it can be handed to setLength after the whole
			// body has been written.
			int num = xdros.prepareLength();
			// Null and empty arrays are written the same way, as a count of 0, so decoding gives
			// back an empty array rather than null.
			int num2 = (this.fan != null) ? this.fan.Length : 0;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				// Each entry writes its own record straight after the count, so every slot up to
				// the count must hold an object.
				this.fan[i].xdrEncode(xdros);
			}
			// Reuses num2 for each array in turn. Every block has the same shape: count first,
			// then the entries.
			num2 = ((this.battery != null) ? this.battery.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.battery[i].xdrEncode(xdros);
			}
			num2 = ((this.powerSupply != null) ? this.powerSupply.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.powerSupply[i].xdrEncode(xdros);
			}
			num2 = ((this.thermalSensor != null) ? this.thermalSensor.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.thermalSensor[i].xdrEncode(xdros);
			}
			num2 = ((this.esm != null) ? this.esm.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.esm[i].xdrEncode(xdros);
			}
			num2 = ((this.ups != null) ? this.ups.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.ups[i].xdrEncode(xdros);
			}
			num2 = ((this.minihub != null) ? this.minihub.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.minihub[i].xdrEncode(xdros);
			}
			num2 = ((this.gbic != null) ? this.gbic.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.gbic[i].xdrEncode(xdros);
			}
			num2 = ((this.sfp != null) ? this.sfp.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.sfp[i].xdrEncode(xdros);
			}
			num2 = ((this.interconnectCRU != null) ? this.interconnectCRU.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.interconnectCRU[i].xdrEncode(xdros);
			}
			num2 = ((this.supportCRU != null) ? this.supportCRU.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.supportCRU[i].xdrEncode(xdros);
			}
			num2 = ((this.alarm != null) ? this.alarm.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.alarm[i].xdrEncode(xdros);
			}
			num2 = ((this.hostBoard != null) ? this.hostBoard.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.hostBoard[i].xdrEncode(xdros);
			}
			num2 = ((this.sasExpander != null) ? this.sasExpander.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.sasExpander[i].xdrEncode(xdros);
			}
			num2 = ((this.cacheBackupDevice != null) ? this.cacheBackupDevice.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.cacheBackupDevice[i].xdrEncode(xdros);
			}
			num2 = ((this.cacheMemoryDimm != null) ? this.cacheMemoryDimm.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.cacheMemoryDimm[i].xdrEncode(xdros);
			}
			num2 = ((this.processorMemoryDimm != null) ? this.processorMemoryDimm.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.processorMemoryDimm[i].xdrEncode(xdros);
			}
			// Drawer is the last block written, which matches the last block that xdrDecode reads.
			num2 = ((this.drawer != null) ? this.drawer.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				this.drawer[i].xdrEncode(xdros);
			}
			// Completes the record with the value kept from prepareLength, now that the body is
			// fully written.
			xdros.setLength(num);
		}
		// Rebuilds the arrays from a record written by xdrEncode. Each array block is read only if
		// the position is still before the record end, and any bytes left at the end are skipped
		// so the stream ends up just past this record.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so the end is measured from just after the length
			// field. For example, if the length 40 is read at offset 100, the position moves to
			// 104 and the end is 144.
			int num = xdris.getInt() + xdris.getPosition();
			// If the record ends before this block, fan keeps its previous value, which is null on
			// a freshly built bundle.
			if (xdris.getPosition() < num)
			{
				// Rejects a negative count, or one larger than the bytes left before the end,
				// before anything is allocated.
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				// Assigns a new array instead of filling the old one, so a bundle that shared the
				// old array through the copy constructor keeps its old contents.
				this.fan = new global::devmgr.versioned.symbol.Fan[num2];
				for (int i = 0; i < num2; i++)
				{
					// Each slot gets a new default object, which then reads its own
					// length-prefixed record from the stream.
					this.fan[i] = new global::devmgr.versioned.symbol.Fan();
					this.fan[i].xdrDecode(xdris);
				}
			}
			// Every later block checks the position again, because the blocks read so far may have
			// reached the end of the record.
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.battery = new global::devmgr.versioned.symbol.Battery[num2];
				for (int i = 0; i < num2; i++)
				{
					this.battery[i] = new global::devmgr.versioned.symbol.Battery();
					this.battery[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.powerSupply = new global::devmgr.versioned.symbol.PowerSupply[num2];
				for (int i = 0; i < num2; i++)
				{
					this.powerSupply[i] = new global::devmgr.versioned.symbol.PowerSupply();
					this.powerSupply[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.thermalSensor = new global::devmgr.versioned.symbol.ThermalSensor[num2];
				for (int i = 0; i < num2; i++)
				{
					this.thermalSensor[i] = new global::devmgr.versioned.symbol.ThermalSensor();
					this.thermalSensor[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.esm = new global::devmgr.versioned.symbol.Esm[num2];
				for (int i = 0; i < num2; i++)
				{
					this.esm[i] = new global::devmgr.versioned.symbol.Esm();
					this.esm[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.ups = new global::devmgr.versioned.symbol.Ups[num2];
				for (int i = 0; i < num2; i++)
				{
					this.ups[i] = new global::devmgr.versioned.symbol.Ups();
					this.ups[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.minihub = new global::devmgr.versioned.symbol.Minihub[num2];
				for (int i = 0; i < num2; i++)
				{
					this.minihub[i] = new global::devmgr.versioned.symbol.Minihub();
					this.minihub[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.gbic = new global::devmgr.versioned.symbol.Gbic[num2];
				for (int i = 0; i < num2; i++)
				{
					this.gbic[i] = new global::devmgr.versioned.symbol.Gbic();
					this.gbic[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.sfp = new global::devmgr.versioned.symbol.Sfp[num2];
				for (int i = 0; i < num2; i++)
				{
					this.sfp[i] = new global::devmgr.versioned.symbol.Sfp();
					this.sfp[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.interconnectCRU = new global::devmgr.versioned.symbol.InterconnectCRU[num2];
				for (int i = 0; i < num2; i++)
				{
					this.interconnectCRU[i] = new global::devmgr.versioned.symbol.InterconnectCRU();
					this.interconnectCRU[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.supportCRU = new global::devmgr.versioned.symbol.SupportCRU[num2];
				for (int i = 0; i < num2; i++)
				{
					this.supportCRU[i] = new global::devmgr.versioned.symbol.SupportCRU();
					this.supportCRU[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.alarm = new global::devmgr.versioned.symbol.Alarm[num2];
				for (int i = 0; i < num2; i++)
				{
					this.alarm[i] = new global::devmgr.versioned.symbol.Alarm();
					this.alarm[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.hostBoard = new global::devmgr.versioned.symbol.HostBoard[num2];
				for (int i = 0; i < num2; i++)
				{
					this.hostBoard[i] = new global::devmgr.versioned.symbol.HostBoard();
					this.hostBoard[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.sasExpander = new global::devmgr.versioned.symbol.SasExpander[num2];
				for (int i = 0; i < num2; i++)
				{
					this.sasExpander[i] = new global::devmgr.versioned.symbol.SasExpander();
					this.sasExpander[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.cacheBackupDevice = new global::devmgr.versioned.symbol.CacheBackupDevice[num2];
				for (int i = 0; i < num2; i++)
				{
					this.cacheBackupDevice[i] = new global::devmgr.versioned.symbol.CacheBackupDevice();
					this.cacheBackupDevice[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.cacheMemoryDimm = new global::devmgr.versioned.symbol.CacheMemoryDimm[num2];
				for (int i = 0; i < num2; i++)
				{
					this.cacheMemoryDimm[i] = new global::devmgr.versioned.symbol.CacheMemoryDimm();
					this.cacheMemoryDimm[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.processorMemoryDimm = new global::devmgr.versioned.symbol.ProcessorMemoryDimm[num2];
				for (int i = 0; i < num2; i++)
				{
					this.processorMemoryDimm[i] = new global::devmgr.versioned.symbol.ProcessorMemoryDimm();
					this.processorMemoryDimm[i].xdrDecode(xdris);
				}
			}
			// Drawer is the last block read. Any bytes after it, up to the end, are dropped by the
			// skip below.
			if (xdris.getPosition() < num)
			{
				int num2 = checkCount(xdris.getInt(), num, xdris.getPosition());
				this.drawer = new global::devmgr.versioned.symbol.Drawer[num2];
				for (int i = 0; i < num2; i++)
				{
					this.drawer[i] = new global::devmgr.versioned.symbol.Drawer();
					this.drawer[i].xdrDecode(xdris);
				}
			}
			// Moves the stream to the record end past any bytes this class does not read, so the
			// caller's next read starts at the following record.
			xdris.skip(num - xdris.getPosition());
		}
		// Converts to the java.io.Serializable value type by storing this reference in that
		// struct's field.
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ComponentBundle A_0)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = A_0;
			return result;
		}
		// The .NET serialization hook. It hands the object to the IKVM runtime helper, which
		// writes its state into the SerializationInfo.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			global::ikvm.@internal.Serialization.writeObject(this, A_0);
		}
		// Sends the interface call on to the protected virtual method, so a subclass override is
		// the one that runs.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		// The constructor .NET deserialization uses. It fills the fields back from the
		// SerializationInfo through the IKVM runtime helper.
		[global::IKVM.Attributes.HideFromJava]
		protected ComponentBundle(SerializationInfo A_0, StreamingContext A_1)
		{
			global::ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
	/// <summary>
	/// One record inside the bundle's esm array. It holds nested records, strings, numbers, flags
	/// and two opaque byte fields, which are written and read in a fixed order that differs from
	/// the order the fields are declared.
	/// </summary>
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class Esm : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// The eleven nested-record fields are given objects by both constructors, because
		// xdrEncode and xdrDecode call methods on them without checking for null.
		private global::devmgr.versioned.symbol.ComponentRef esmRef;
		private global::devmgr.versioned.symbol.ESMStatus status;
		private global::devmgr.versioned.symbol.Location physicalLocation;
		private global::devmgr.versioned.symbol.ESMInterfaceTypeData esmInterfaceData;
		private global::devmgr.versioned.symbol.InterfaceSpeed currentSpeed;
		private global::devmgr.versioned.symbol.InterfaceSpeed maxSpeed;
		private global::devmgr.versioned.symbol.FibreESMAddress fibreEsm;
		private global::devmgr.versioned.symbol.RTRAttributes rtrAttributes;
		private global::devmgr.versioned.symbol.EsmInterfaceAttributes esmInterfaceAttributes;
		private global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData factoryDefaultsData;
		private global::devmgr.versioned.symbol.RepairPolicy repairPolicy;
		// Declared after the nested records but written fourth on the wire, right after
		// physicalLocation. The wire order is set by xdrEncode and xdrDecode, not by the
		// declaration order here.
		private bool nonRedundantAccess;
		private string partNumber;
		private string serialNumber;
		private long manufacturerDate;
		private string manufacturer;
		private string fruType;
		private string softwareVersion;
		private string productID;
		private int workingChannel;
		// Written and read with a fixed width of 8 and no length prefix, so both sides must use
		// the same width.
		private byte[] reserved1;
		// Written as variable-length opaque data, which carries its own length.
		private byte[] reserved2;
		private string boardId;
		private bool isTrunkCapable;
		private bool trunkMiswire;
		private const long serialVersionUID = 1L;
		// Returns the stored object itself, so changes made through it show up in this Esm.
		public virtual global::devmgr.versioned.symbol.ComponentRef getEsmRef()
		{
			return this.esmRef;
		}
		// Writes the twenty-five fields as one length-prefixed record, in an order that xdrDecode
		// repeats exactly.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength is kept until setLength closes the record at the end.
			int num = xdros.prepareLength();
			// Each nested record writes its own length-prefixed block, so it must not be null
			// here.
			this.esmRef.xdrEncode(xdros);
			this.status.xdrEncode(xdros);
			this.physicalLocation.xdrEncode(xdros);
			// A flag placed between the location and the strings. Moving it would shift every
			// field that follows on the wire.
			xdros.putBoolean(this.nonRedundantAccess);
			xdros.putString(this.partNumber);
			xdros.putString(this.serialNumber);
			xdros.putLong(this.manufacturerDate);
			xdros.putString(this.manufacturer);
			xdros.putString(this.fruType);
			xdros.putString(this.softwareVersion);
			this.esmInterfaceData.xdrEncode(xdros);
			xdros.putString(this.productID);
			xdros.putInt(this.workingChannel);
			this.currentSpeed.xdrEncode(xdros);
			this.maxSpeed.xdrEncode(xdros);
			// Passes the same width of 8 that xdrDecode uses in getFixedOpaque.
			xdros.putFixedOpaque(this.reserved1, 8);
			// Unlike reserved1, this field's length travels with the data.
			xdros.putVariableOpaque(this.reserved2);
			this.fibreEsm.xdrEncode(xdros);
			this.rtrAttributes.xdrEncode(xdros);
			this.esmInterfaceAttributes.xdrEncode(xdros);
			xdros.putString(this.boardId);
			this.factoryDefaultsData.xdrEncode(xdros);
			this.repairPolicy.xdrEncode(xdros);
			xdros.putBoolean(this.isTrunkCapable);
			// trunkMiswire is the last field written and the last one xdrDecode reads.
			xdros.putBoolean(this.trunkMiswire);
			// Completes the record with the value kept from prepareLength.
			xdros.setLength(num);
		}
		// Creates an empty object for every nested record, so a new Esm can be encoded or decoded
		// in place at once. The strings and byte arrays start as null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Esm()
		{
			this.esmRef = new global::devmgr.versioned.symbol.ComponentRef();
			this.status = new global::devmgr.versioned.symbol.ESMStatus();
			this.physicalLocation = new global::devmgr.versioned.symbol.Location();
			this.esmInterfaceData = new global::devmgr.versioned.symbol.ESMInterfaceTypeData();
			this.currentSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed();
			this.maxSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed();
			this.fibreEsm = new global::devmgr.versioned.symbol.FibreESMAddress();
			this.rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			this.esmInterfaceAttributes = new global::devmgr.versioned.symbol.EsmInterfaceAttributes();
			this.factoryDefaultsData = new global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData();
			this.repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
		}
		// Reads the fields in encode order, each only while the position is before the record end.
		// Fields past the end keep whatever values they held before.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end is the length value plus the position just after reading it, since getInt is
			// evaluated before getPosition.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				// Nested records are decoded into the objects already held instead of being
				// replaced, so any other holder of the same reference sees the new values.
				this.esmRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// A plain field is only changed when the record still has bytes left for it.
				// Otherwise it keeps its prior value, false on a new Esm.
				this.nonRedundantAccess = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.partNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.serialNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				this.manufacturer = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.fruType = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.softwareVersion = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.esmInterfaceData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.productID = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.workingChannel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.currentSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.maxSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// Reads exactly 8 bytes, matching the fixed width written by xdrEncode.
				this.reserved1 = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < num)
			{
				// Reads a length-prefixed byte block, which may be a different size on each
				// record.
				this.reserved2 = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < num)
			{
				this.fibreEsm.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.rtrAttributes.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.esmInterfaceAttributes.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.boardId = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				this.factoryDefaultsData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.repairPolicy.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.isTrunkCapable = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				this.trunkMiswire = xdris.getBoolean();
			}
			// Drops any bytes after trunkMiswire up to the record end, so the caller's next read
			// is aligned.
			xdris.skip(num - xdris.getPosition());
		}
		// The nested objects created first are immediately replaced by copies of e's, but the copy
		// still shares repairPolicy and both byte arrays with the source.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Esm(global::devmgr.versioned.symbol.Esm e)
		{
			// These defaults are all overwritten below, which builds new nested objects from e's
			// through each type's copy constructor.
			this.esmRef = new global::devmgr.versioned.symbol.ComponentRef();
			this.status = new global::devmgr.versioned.symbol.ESMStatus();
			this.physicalLocation = new global::devmgr.versioned.symbol.Location();
			this.esmInterfaceData = new global::devmgr.versioned.symbol.ESMInterfaceTypeData();
			this.currentSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed();
			this.maxSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed();
			this.fibreEsm = new global::devmgr.versioned.symbol.FibreESMAddress();
			this.rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			this.esmInterfaceAttributes = new global::devmgr.versioned.symbol.EsmInterfaceAttributes();
			this.factoryDefaultsData = new global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData();
			this.repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
			// Copies the nested records by building new objects from e's values, so later in-place
			// decoding of e does not change this copy.
			this.esmRef = new global::devmgr.versioned.symbol.ComponentRef(e.esmRef);
			this.status = new global::devmgr.versioned.symbol.ESMStatus(e.status);
			this.physicalLocation = new global::devmgr.versioned.symbol.Location(e.physicalLocation);
			// Booleans, ints and the long are value types and are copied outright.
			this.nonRedundantAccess = e.nonRedundantAccess;
			// Strings are immutable in .NET, so sharing the reference with e has the same effect
			// as copying it.
			this.partNumber = e.partNumber;
			this.serialNumber = e.serialNumber;
			this.manufacturerDate = e.manufacturerDate;
			this.manufacturer = e.manufacturer;
			this.fruType = e.fruType;
			this.softwareVersion = e.softwareVersion;
			this.esmInterfaceData = new global::devmgr.versioned.symbol.ESMInterfaceTypeData(e.esmInterfaceData);
			this.productID = e.productID;
			this.workingChannel = e.workingChannel;
			this.currentSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed(e.currentSpeed);
			this.maxSpeed = new global::devmgr.versioned.symbol.InterfaceSpeed(e.maxSpeed);
			this.reserved1 = e.reserved1;
			this.reserved2 = e.reserved2;
			this.fibreEsm = new global::devmgr.versioned.symbol.FibreESMAddress(e.fibreEsm);
			this.rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes(e.rtrAttributes);
			this.esmInterfaceAttributes = new global::devmgr.versioned.symbol.EsmInterfaceAttributes(e.esmInterfaceAttributes);
			this.boardId = e.boardId;
			this.factoryDefaultsData = new global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData(e.factoryDefaultsData);
			this.repairPolicy = e.repairPolicy;
			this.isTrunkCapable = e.isTrunkCapable;
			this.trunkMiswire = e.trunkMiswire;
		}
		// Stores cr as given. It must not be null if this Esm will later be encoded or decoded,
		// since both methods call into it directly.
		public virtual void setEsmRef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			this.esmRef = cr;
		}
		public virtual global::devmgr.versioned.symbol.ESMStatus getStatus()
		{
			return this.status;
		}
		public virtual void setStatus(global::devmgr.versioned.symbol.ESMStatus esms)
		{
			this.status = esms;
		}
		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}
		// Stores the given Location directly, so the caller and this Esm share it from then on.
		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			this.physicalLocation = l;
		}
		public virtual bool getNonRedundantAccess()
		{
			return this.nonRedundantAccess;
		}
		public virtual void setNonRedundantAccess(bool b)
		{
			this.nonRedundantAccess = b;
		}
		public virtual string getPartNumber()
		{
			return this.partNumber;
		}
		public virtual void setPartNumber(string str)
		{
			this.partNumber = str;
		}
		public virtual string getSerialNumber()
		{
			return this.serialNumber;
		}
		public virtual void setSerialNumber(string str)
		{
			this.serialNumber = str;
		}
		// Carried on the wire as a 64-bit integer through putLong and getLong.
		public virtual long getManufacturerDate()
		{
			return this.manufacturerDate;
		}
		public virtual void setManufacturerDate(long l)
		{
			this.manufacturerDate = l;
		}
		public virtual string getManufacturer()
		{
			return this.manufacturer;
		}
		public virtual void setManufacturer(string str)
		{
			this.manufacturer = str;
		}
		public virtual string getFruType()
		{
			return this.fruType;
		}
		public virtual void setFruType(string str)
		{
			this.fruType = str;
		}
		public virtual string getSoftwareVersion()
		{
			return this.softwareVersion;
		}
		public virtual void setSoftwareVersion(string str)
		{
			this.softwareVersion = str;
		}
		public virtual global::devmgr.versioned.symbol.ESMInterfaceTypeData getEsmInterfaceData()
		{
			return this.esmInterfaceData;
		}
		public virtual void setEsmInterfaceData(global::devmgr.versioned.symbol.ESMInterfaceTypeData esmitd)
		{
			this.esmInterfaceData = esmitd;
		}
		public virtual string getProductID()
		{
			return this.productID;
		}
		public virtual void setProductID(string str)
		{
			this.productID = str;
		}
		// Carried on the wire as a single int, written between productID and currentSpeed.
		public virtual int getWorkingChannel()
		{
			return this.workingChannel;
		}
		public virtual void setWorkingChannel(int i)
		{
			this.workingChannel = i;
		}
		public virtual global::devmgr.versioned.symbol.InterfaceSpeed getCurrentSpeed()
		{
			return this.currentSpeed;
		}
		public virtual void setCurrentSpeed(global::devmgr.versioned.symbol.InterfaceSpeed @is)
		{
			this.currentSpeed = @is;
		}
		public virtual global::devmgr.versioned.symbol.InterfaceSpeed getMaxSpeed()
		{
			return this.maxSpeed;
		}
		public virtual void setMaxSpeed(global::devmgr.versioned.symbol.InterfaceSpeed @is)
		{
			this.maxSpeed = @is;
		}
		// Returns the stored array, not a copy.
		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}
		// The array given here is written by xdrEncode with a fixed width of 8, and xdrDecode
		// always reads back exactly 8 bytes.
		public virtual void setReserved1(byte[] barr)
		{
			this.reserved1 = barr;
		}
		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}
		public virtual void setReserved2(byte[] barr)
		{
			this.reserved2 = barr;
		}
		public virtual global::devmgr.versioned.symbol.FibreESMAddress getFibreEsm()
		{
			return this.fibreEsm;
		}
		public virtual void setFibreEsm(global::devmgr.versioned.symbol.FibreESMAddress fesma)
		{
			this.fibreEsm = fesma;
		}
		public virtual global::devmgr.versioned.symbol.RTRAttributes getRtrAttributes()
		{
			return this.rtrAttributes;
		}
		public virtual void setRtrAttributes(global::devmgr.versioned.symbol.RTRAttributes rtra)
		{
			this.rtrAttributes = rtra;
		}
		public virtual global::devmgr.versioned.symbol.EsmInterfaceAttributes getEsmInterfaceAttributes()
		{
			return this.esmInterfaceAttributes;
		}
		public virtual void setEsmInterfaceAttributes(global::devmgr.versioned.symbol.EsmInterfaceAttributes eia)
		{
			this.esmInterfaceAttributes = eia;
		}
		public virtual string getBoardId()
		{
			return this.boardId;
		}
		public virtual void setBoardId(string str)
		{
			this.boardId = str;
		}
		public virtual global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData getFactoryDefaultsData()
		{
			return this.factoryDefaultsData;
		}
		public virtual void setFactoryDefaultsData(global::devmgr.versioned.symbol.EsmFactoryDefaultsVersionData efdvd)
		{
			this.factoryDefaultsData = efdvd;
		}
		// Returns the stored object. Decoding into this Esm updates that object in place.
		public virtual global::devmgr.versioned.symbol.RepairPolicy getRepairPolicy()
		{
			return this.repairPolicy;
		}
		public virtual void setRepairPolicy(global::devmgr.versioned.symbol.RepairPolicy rp)
		{
			this.repairPolicy = rp;
		}
		// These two flags are the last fields on the wire, so a record that ends earlier leaves
		// them at their earlier values.
		public virtual bool getIsTrunkCapable()
		{
			return this.isTrunkCapable;
		}
		public virtual void setIsTrunkCapable(bool b)
		{
			this.isTrunkCapable = b;
		}
		public virtual bool getTrunkMiswire()
		{
			return this.trunkMiswire;
		}
		public virtual void setTrunkMiswire(bool b)
		{
			this.trunkMiswire = b;
		}
		// Wraps this Esm in the java.io.Serializable value type by storing the reference in that
		// struct's field.
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.Esm A_0)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = A_0;
			return result;
		}
		// The .NET serialization hook. It hands the object to the IKVM runtime helper to write its
		// state.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			global::ikvm.@internal.Serialization.writeObject(this, A_0);
		}
		// Sends the interface call on to the protected virtual method so that subclass overrides
		// run.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		// The deserialization constructor. It restores the fields through the IKVM runtime helper,
		// not through the other constructors.
		[global::IKVM.Attributes.HideFromJava]
		protected Esm(SerializationInfo A_0, StreamingContext A_1)
		{
			global::ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
