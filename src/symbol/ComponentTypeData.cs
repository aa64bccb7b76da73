/*
 * Holds one hardware component as a tagged union: componentType says which kind it is, and one
 * field per kind keeps that kind's details. Both XDR methods handle componentType first and then
 * switch on its value, so only the matching field goes onto or comes off the stream, inside a
 * length-prefixed record. The default constructor fills every field so any kind can be decoded
 * without a null check, and the copy constructor copies or shares them field by field. Getters and
 * setters expose each field, and .NET binary serialization is delegated to the IKVM helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
    
    [Serializable()]
	public class ComponentTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// These values are matched against componentType.getValue(). No constant is 15, and any
		/// value without a case falls through the switch, so only componentType is written or read.
		/// </summary>
		private const int noneComponent = 0;
		private const int fanComponent = 1;
		private const int batteryComponent = 2;
		private const int powerSupplyComponent = 3;
		private const int thermalSensorComponent = 4;
		private const int esmComponent = 5;
		private const int upsComponent = 6;
		private const int minihubComponent = 7;
		private const int gbicComponent = 8;
		private const int sfpComponent = 9;
		private const int interconnectCRUComponent = 10;
		private const int supportCRUComponent = 11;
		private const int alarmComponent = 12;
		private const int hostBoardComponent = 13;
		private const int sasExpanderComponent = 14;
		private const int cacheBackupDeviceComponent = 16;
		private const int cacheMemoryDimmComponent = 17;
		private const int processorMemoryDimmComponent = 18;
		
		/// <summary>
		/// The discriminator: its value alone picks which of the fields below the XDR methods use;
		/// the others are carried in memory but never sent.
		/// </summary>
		private ComponentType componentType;
		
		private Alarm alarm;
		
		private Battery battery;
		
		private CacheBackupDevice cacheBackupDevice;
		
		private CacheMemoryDimm cacheMemoryDimm;
		
		private Esm esm;
		
		private Fan fan;
		
		private Gbic gbic;
		
		private HostBoard hostBoard;
		
		private SasExpander sasExpander;
		
		private InterconnectCRU interconnectCRU;
		
		private Minihub minihub;
		
		private PowerSupply powerSupply;
		
		private ProcessorMemoryDimm processorMemoryDimm;
		
		private Sfp sfp;
		
		private SupportCRU supportCRU;
		
		private ThermalSensor thermalSensor;
		
		private Ups ups;
		
		private const long serialVersionUID = 1L;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentTypeData()
		{
			// Every arm gets an object, so xdrDecode can fill whichever one the incoming type
			// names; unused arms stay as freshly built defaults.
			componentType = new ComponentType();
			alarm = new Alarm();
			battery = new Battery();
			cacheBackupDevice = new CacheBackupDevice();
			cacheMemoryDimm = new CacheMemoryDimm();
			esm = new Esm();
			fan = new Fan();
			gbic = new Gbic();
			hostBoard = new HostBoard();
			sasExpander = new SasExpander();
			interconnectCRU = new InterconnectCRU();
			minihub = new Minihub();
			powerSupply = new PowerSupply();
			processorMemoryDimm = new ProcessorMemoryDimm();
			sfp = new Sfp();
			supportCRU = new SupportCRU();
			thermalSensor = new ThermalSensor();
			ups = new Ups();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The marker from prepareLength is passed to setLength once the chosen arm is written,
			// so the length prefix spans the type and that one arm.
			int length = xdros.prepareLength();
			
			componentType.xdrEncode(xdros);
			// The setters change componentType and the arms independently, and encoding follows
			// the current type. After setComponentType to a value of 1 (fanComponent), the fan
			// field is written whatever else was set, and it must not be null at that point.
			switch (componentType.getValue())
			{
				
				case alarmComponent: 
					alarm.xdrEncode(xdros);
					break;
				
				case batteryComponent: 
					battery.xdrEncode(xdros);
					break;
				
				case cacheBackupDeviceComponent: 
					cacheBackupDevice.xdrEncode(xdros);
					break;
				
				case cacheMemoryDimmComponent: 
					cacheMemoryDimm.xdrEncode(xdros);
					break;
				
				case esmComponent: 
					esm.xdrEncode(xdros);
					break;
				
				case fanComponent: 
					fan.xdrEncode(xdros);
					break;
				
				case gbicComponent: 
					gbic.xdrEncode(xdros);
					break;
				
				case hostBoardComponent: 
					hostBoard.xdrEncode(xdros);
					break;
				
				case sasExpanderComponent: 
					sasExpander.xdrEncode(xdros);
					break;
				
				case interconnectCRUComponent: 
					interconnectCRU.xdrEncode(xdros);
					break;
				
				case minihubComponent: 
					minihub.xdrEncode(xdros);
					break;
				
				case powerSupplyComponent: 
					powerSupply.xdrEncode(xdros);
					break;
				
				case processorMemoryDimmComponent: 
					processorMemoryDimm.xdrEncode(xdros);
					break;
				
				case sfpComponent: 
					sfp.xdrEncode(xdros);
					break;
				
				case supportCRUComponent: 
					supportCRU.xdrEncode(xdros);
					break;
				
				case thermalSensorComponent: 
					thermalSensor.xdrEncode(xdros);
					break;
				
				// For 0 nothing follows the type, so the record holds only componentType.
				case noneComponent: 
					break;
				
				case upsComponent: 
					ups.xdrEncode(xdros);
					break;
				}
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Unlike the other fields, componentType is read without first checking against
			// sentinel, so the decoder expects every record to carry at least the type.
			int sentinel = xdris.getInt() + xdris.getPosition();
			
			componentType.xdrDecode(xdris);
			// Only the arm named by the decoded type is overwritten; the other arms keep whatever
			// they held. An object decoded as type 2 still returns its previous fan object from
			// getFan.
			switch (componentType.getValue())
			{
				
				case alarmComponent: 
					alarm.xdrDecode(xdris);
					break;
				
				case batteryComponent: 
					battery.xdrDecode(xdris);
					break;
				
				case cacheBackupDeviceComponent: 
					cacheBackupDevice.xdrDecode(xdris);
					break;
				
				case cacheMemoryDimmComponent: 
					cacheMemoryDimm.xdrDecode(xdris);
					break;
				
				case esmComponent: 
					esm.xdrDecode(xdris);
					break;
				
				case fanComponent: 
					fan.xdrDecode(xdris);
					break;
				
				case gbicComponent: 
					gbic.xdrDecode(xdris);
					break;
				
				case hostBoardComponent: 
					hostBoard.xdrDecode(xdris);
					break;
				
				case sasExpanderComponent: 
					sasExpander.xdrDecode(xdris);
					break;
				
				case interconnectCRUComponent: 
					interconnectCRU.xdrDecode(xdris);
					break;
				
				case minihubComponent: 
					minihub.xdrDecode(xdris);
					break;
				
				case powerSupplyComponent: 
					powerSupply.xdrDecode(xdris);
					break;
				
				case processorMemoryDimmComponent: 
					processorMemoryDimm.xdrDecode(xdris);
					break;
				
				case sfpComponent: 
					sfp.xdrDecode(xdris);
					break;
				
				case supportCRUComponent: 
					supportCRU.xdrDecode(xdris);
					break;
				
				case thermalSensorComponent: 
					thermalSensor.xdrDecode(xdris);
					break;
				
				case noneComponent: 
					break;
				
				case upsComponent: 
					ups.xdrDecode(xdris);
					break;
				}
			// Skipping to sentinel passes over any bytes the chosen arm left unread, including the
			// whole arm for a type value with no case, such as 15.
			xdris.skip(sentinel - xdris.getPosition());
		}
		
		/// <summary>
		/// The fresh allocations made first are replaced at once by copies of the source's
		/// members; only cacheMemoryDimm, powerSupply and processorMemoryDimm are still shared.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentTypeData(ComponentTypeData ctd)
		{
			componentType = new ComponentType();
			alarm = new Alarm();
			battery = new Battery();
			cacheBackupDevice = new CacheBackupDevice();
			cacheMemoryDimm = new CacheMemoryDimm();
			esm = new Esm();
			fan = new Fan();
			gbic = new Gbic();
			hostBoard = new HostBoard();
			sasExpander = new SasExpander();
			interconnectCRU = new InterconnectCRU();
			minihub = new Minihub();
			powerSupply = new PowerSupply();
			processorMemoryDimm = new ProcessorMemoryDimm();
			sfp = new Sfp();
			supportCRU = new SupportCRU();
			thermalSensor = new ThermalSensor();
			ups = new Ups();
			
			// Copying componentType keeps the copy's discriminator in step with the source, so
			// both encode the same arm.
			componentType = new ComponentType(ctd.componentType);
			alarm = new Alarm(ctd.alarm);
			battery = new Battery(ctd.battery);
			cacheBackupDevice = new CacheBackupDevice(ctd.cacheBackupDevice);
			// Because cacheMemoryDimm, powerSupply and processorMemoryDimm are shared, a change
			// made inside one of them through either object shows in both.
			cacheMemoryDimm = ctd.cacheMemoryDimm;
			esm = new Esm(ctd.esm);
			fan = new Fan(ctd.fan);
			gbic = new Gbic(ctd.gbic);
			hostBoard = new HostBoard(ctd.hostBoard);
			sasExpander = new SasExpander(ctd.sasExpander);
			interconnectCRU = new InterconnectCRU(ctd.interconnectCRU);
			minihub = new Minihub(ctd.minihub);
			powerSupply = ctd.powerSupply;
			processorMemoryDimm = ctd.processorMemoryDimm;
			sfp = new Sfp(ctd.sfp);
			supportCRU = new SupportCRU(ctd.supportCRU);
			thermalSensor = new ThermalSensor(ctd.thermalSensor);
			ups = new Ups(ctd.ups);
		}
		
		/// <summary>
		/// Getters return the stored object itself, not a copy, so changes made through it alter
		/// what xdrEncode writes.
		/// </summary>
		public virtual ComponentType getComponentType()
		{
			return componentType;
		}
		
		/// <summary>
		/// Replacing componentType changes which arm the next xdrEncode writes; it does not clear
		/// or build the matching arm.
		/// </summary>
		public virtual void  setComponentType(ComponentType ct)
		{
			componentType = ct;
		}
		
		public virtual Alarm getAlarm()
		{
			return alarm;
		}
		
		/// <summary>
		/// Arm setters accept any object, including one that does not match componentType; a
		/// mismatched arm is simply not encoded.
		/// </summary>
		public virtual void  setAlarm(Alarm a)
		{
			alarm = a;
		}
		
		public virtual Battery getBattery()
		{
			return battery;
		}
		
		public virtual void  setBattery(Battery b)
		{
			battery = b;
		}
		
		public virtual CacheBackupDevice getCacheBackupDevice()
		{
			return cacheBackupDevice;
		}
		
		public virtual void  setCacheBackupDevice(CacheBackupDevice cbd)
		{
			cacheBackupDevice = cbd;
		}
		
		public virtual CacheMemoryDimm getCacheMemoryDimm()
		{
			return cacheMemoryDimm;
		}
		
		public virtual void  setCacheMemoryDimm(CacheMemoryDimm cmd)
		{
			cacheMemoryDimm = cmd;
		}
		
		public virtual Esm getEsm()
		{
			return esm;
		}
		
		public virtual void  setEsm(Esm e)
		{
			esm = e;
		}
		
		public virtual Fan getFan()
		{
			return fan;
		}
		
		public virtual void  setFan(Fan f)
		{
			fan = f;
		}
		
		public virtual Gbic getGbic()
		{
			return gbic;
		}
		
		public virtual void  setGbic(Gbic g)
		{
			gbic = g;
		}
		
		public virtual HostBoard getHostBoard()
		{
			return hostBoard;
		}
		
		public virtual void  setHostBoard(HostBoard hb)
		{
			hostBoard = hb;
		}
		
		public virtual SasExpander getSasExpander()
		{
			return sasExpander;
		}
		
		public virtual void  setSasExpander(SasExpander se)
		{
			sasExpander = se;
		}
		
		public virtual InterconnectCRU getInterconnectCRU()
		{
			return interconnectCRU;
		}
		
		public virtual void  setInterconnectCRU(InterconnectCRU icru)
		{
			interconnectCRU = icru;
		}
		
		public virtual Minihub getMinihub()
		{
			return minihub;
		}
		
		public virtual void  setMinihub(Minihub m)
		{
			minihub = m;
		}
		
		public virtual PowerSupply getPowerSupply()
		{
			return powerSupply;
		}
		
		/// <summary>
		/// A null is stored as is; the XDR methods then throw NullReferenceException only if
		/// componentType selects this arm.
		/// </summary>
		public virtual void  setPowerSupply(PowerSupply ps)
		{
			powerSupply = ps;
		}
		
		public virtual ProcessorMemoryDimm getProcessorMemoryDimm()
		{
			return processorMemoryDimm;
		}
		
		public virtual void  setProcessorMemoryDimm(ProcessorMemoryDimm pmd)
		{
			processorMemoryDimm = pmd;
		}
		
		public virtual Sfp getSfp()
		{
			return sfp;
		}
		
		public virtual void  setSfp(Sfp s)
		{
			sfp = s;
		}
		
		public virtual SupportCRU getSupportCRU()
		{
			return supportCRU;
		}
		
		public virtual void  setSupportCRU(SupportCRU scru)
		{
			supportCRU = scru;
		}
		
		public virtual ThermalSensor getThermalSensor()
		{
			return thermalSensor;
		}
		
		public virtual void  setThermalSensor(ThermalSensor ts)
		{
			thermalSensor = ts;
		}
		
		public virtual Ups getUps()
		{
			return ups;
		}
		
		public virtual void  setUps(Ups u)
		{
			ups = u;
		}
		#region ISerializable Members
		/// <summary>
		/// Method to serialize object attributes for .Net binary serializer
		/// </summary>
		/// <param name="info">The instance of SerializationInfo used to serialize the object.</param>
		/// <param name="context">The source and destination context for the serialization.</param>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Binary serialization hands every field decision to the IKVM helper; the XDR methods
			// and componentType play no part here.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The explicit interface member forwards to the protected virtual one, so a subclass
			// override of GetObjectData is used by the formatter too.
			GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>
		/// Used to deserialize the object
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected ComponentTypeData(SerializationInfo info, StreamingContext context) : base()
		{
			// The base constructor runs first, then the helper restores the fields from info; the
			// default constructor's allocations are not made on this path.
			ikvm.@internal.Serialization.readObject(this, info);
		}
		public static implicit operator java.io.Serializable(ComponentTypeData value)
		{
			 // Lets an instance be passed wherever the Java-style Serializable interface type is
			 // expected.
			 return java.io.Serializable.Cast(value);
		}
	}
}
