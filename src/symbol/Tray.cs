/*
 * Holds the state of one drive tray as the storage array reports it: type, orientation, slot and
 * compartment counts, identity strings, interface speed and technology, location, layout and a set
 * of fault and status flags. xdrEncode and xdrDecode move that state to and from the array's XDR
 * stream in one fixed field order, inside a length-prefixed frame. The decoder stops reading
 * fields at the frame end and skips any bytes it does not consume, so frames with fewer or more
 * fields still read. The copy constructor and the accessors share array references with their
 * callers rather than cloning them. .NET serialization goes through the IKVM runtime helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Implements both the XDR wire contract and Java and .NET serialization, so the same instance
	/// can cross the RPC channel or a serialization stream.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable]
	public class Tray : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// The eight nested-type fields start as fresh instances in the default constructor, and
		/// xdrEncode and xdrDecode call into them directly, so they must be non-null whenever
		/// either method runs.
		/// </summary>
		private TrayType type;

		private TrayOrientation orientation;

		private TrayRef trayRef;

		private InterfaceSpeed maxSpeed;

		private TrayTechnologyType trayTechnologyType;

		private IOInterfaceType frontEndInterfaceTechnology;

		private Location physicalLocation;

		private DriveLayout driveLayout;

		private int numControllerSlots;

		private int numDriveSlots;

		private int trayId;

		private bool nonRedundantAccess;

		private string partNumber;

		private string serialNumber;

		private string vendorName;

		private long manufacturerDate;

		private string fruType;

		private bool trayIDMismatch;

		private bool trayIDConflict;

		private bool esmVersionMismatch;

		private bool esmMiswire;

		private bool drvMHSpeedMismatch;

		private bool unsupportedTray;

		private int workingChannel;

		private bool esmGroupError;

		private bool uncertifiedTray;

		private bool locateTray;

		private bool esmHardwareMismatch;

		private bool hasConfigurableTrayId;

		/// <summary>
		/// Null and empty both encode as a count of zero, and decoding a frame that still reaches
		/// this field always leaves a non-null array, possibly empty.
		/// </summary>
		private PhysicalDriveType[] driveTechnologies;

		private int numDriveCompartments;

		private int numDriveSlotsPerCompartment;

		/// <summary>
		/// Follows the same null and empty rule as driveTechnologies.
		/// </summary>
		private TrayAttribute[] trayAttributes;

		private bool isMisconfigured;

		private bool esmFactoryDefaultsMismatch;

		private int numDrawers;

		/// <summary>
		/// Java serialization version identifier for this class.
		/// </summary>
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves the frame's length prefix and returns a handle for it. num is passed to
			// setLength at the end so the prefix covers every field written in between, and
			// xdrDecode reads that prefix first to find the frame end.
			int num = xdros.prepareLength();
			// Fields are written in exactly the order xdrDecode reads them, so adding or moving a
			// field means changing both methods. New fields belong at the end, so that a reader
			// which knows fewer fields still decodes the earlier ones before it reaches the frame
			// end.
			type.xdrEncode(xdros);
			orientation.xdrEncode(xdros);
			// Counts are written as raw ints. Nothing here checks numDriveSlots against the
			// compartment counts or numDrawers.
			xdros.putInt(numControllerSlots);
			xdros.putInt(numDriveSlots);
			xdros.putInt(trayId);
			trayRef.xdrEncode(xdros);
			xdros.putBoolean(nonRedundantAccess);
			xdros.putString(partNumber);
			xdros.putString(serialNumber);
			xdros.putString(vendorName);
			xdros.putLong(manufacturerDate);
			xdros.putString(fruType);
			xdros.putBoolean(trayIDMismatch);
			xdros.putBoolean(trayIDConflict);
			xdros.putBoolean(esmVersionMismatch);
			xdros.putBoolean(esmMiswire);
			xdros.putBoolean(drvMHSpeedMismatch);
			xdros.putBoolean(unsupportedTray);
			xdros.putInt(workingChannel);
			maxSpeed.xdrEncode(xdros);
			trayTechnologyType.xdrEncode(xdros);
			xdros.putBoolean(esmGroupError);
			xdros.putBoolean(uncertifiedTray);
			xdros.putBoolean(locateTray);
			xdros.putBoolean(esmHardwareMismatch);
			xdros.putBoolean(hasConfigurableTrayId);
			frontEndInterfaceTechnology.xdrEncode(xdros);
			// A null array goes out as count 0 with no elements, so the receiver sees an empty
			// array, not null. For example, three drive types encode as the int 3 followed by
			// three element encodings.
			int num2 = ((driveTechnologies != null) ? driveTechnologies.Length : 0);
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				driveTechnologies[i].xdrEncode(xdros);
			}
			xdros.putInt(numDriveCompartments);
			xdros.putInt(numDriveSlotsPerCompartment);
			// Reuses the count variable for the attribute array, with the same null-as-zero rule.
			num2 = ((trayAttributes != null) ? trayAttributes.Length : 0);
			xdros.putInt(num2);
			for (int j = 0; j < num2; j++)
			{
				trayAttributes[j].xdrEncode(xdros);
			}
			xdros.putBoolean(isMisconfigured);
			xdros.putBoolean(esmFactoryDefaultsMismatch);
			// physicalLocation, numDrawers and driveLayout come last, matching the final three
			// guarded reads in xdrDecode.
			physicalLocation.xdrEncode(xdros);
			xdros.putInt(numDrawers);
			driveLayout.xdrEncode(xdros);
			// Completes the length prefix reserved by prepareLength now that the frame size is
			// known. Without it the decoder could not locate the frame end.
			xdros.setLength(num);
		}

		/// <summary>
		/// Gives every nested-type field its own fresh instance, so xdrDecode can decode into them
		/// in place and xdrEncode never meets a null. Scalars, strings and arrays keep their
		/// defaults of 0, false and null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Tray()
		{
			type = new TrayType();
			orientation = new TrayOrientation();
			trayRef = new TrayRef();
			maxSpeed = new InterfaceSpeed();
			trayTechnologyType = new TrayTechnologyType();
			frontEndInterfaceTechnology = new IOInterfaceType();
			physicalLocation = new Location();
			driveLayout = new DriveLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The leading int is the frame's byte length. getInt runs before getPosition, so
			// adding the position after that read gives the absolute end. For example, a length of
			// 40 read at position 0 leaves the position at 4, so num is 44.
			int num = xdris.getInt() + xdris.getPosition();
			// Every field is guarded by position < num. Once a shorter frame is used up, the
			// remaining fields keep whatever values they already had (the defaults on a new Tray)
			// instead of being read from the next record's bytes.
			if (xdris.getPosition() < num)
			{
				type.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				orientation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				numControllerSlots = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				numDriveSlots = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				trayId = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				trayRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				nonRedundantAccess = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				partNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				serialNumber = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				vendorName = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				fruType = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				trayIDMismatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				trayIDConflict = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				esmVersionMismatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				esmMiswire = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				drvMHSpeedMismatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				unsupportedTray = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				workingChannel = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				maxSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				trayTechnologyType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				esmGroupError = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				uncertifiedTray = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				locateTray = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				esmHardwareMismatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				hasConfigurableTrayId = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				frontEndInterfaceTechnology.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				// Bounds the element count by the bytes left in the frame, measured after the
				// count itself was read, before any allocation happens. A negative or too-large
				// count throws IllegalArgumentException. For example, with 12 bytes left, a count
				// of 50 is rejected.
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				// Replaces any earlier array, so after this block the field is non-null even when
				// the count is 0.
				driveTechnologies = new PhysicalDriveType[num2];
				for (int i = 0; i < num2; i++)
				{
					driveTechnologies[i] = new PhysicalDriveType();
					driveTechnologies[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				numDriveCompartments = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				numDriveSlotsPerCompartment = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				// Applies the same bound as the drive technologies count, measured from the
				// position just after this count was read.
				int num2 = checkCount(xdris.getInt(), num - xdris.getPosition());
				trayAttributes = new TrayAttribute[num2];
				for (int j = 0; j < num2; j++)
				{
					trayAttributes[j] = new TrayAttribute();
					trayAttributes[j].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				isMisconfigured = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				esmFactoryDefaultsMismatch = xdris.getBoolean();
			}
			if (xdris.getPosition() < num)
			{
				physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				numDrawers = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				driveLayout.xdrDecode(xdris);
			}
			// Skips whatever bytes remain up to the frame end, such as fields this class does not
			// read, so the stream is left at the end of this record. When everything was consumed,
			// this is a skip of 0.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// Returns count unchanged when 0 &lt;= count &lt;= remaining. The bound treats each
		/// element as needing at least one byte, so a count larger than the bytes left cannot
		/// describe real elements.
		/// </summary>
		private static int checkCount(int count, int remaining)
		{
			if (count < 0 || count > remaining)
			{
				throw new java.lang.IllegalArgumentException("array length out of range: " + count);
			}
			return count;
		}

		/// <summary>
		/// Copies every field from t, which must not be null. The fresh nested instances created
		/// first are immediately replaced by copies of t's. The two arrays are shared with t, so
		/// changing an element through either Tray changes both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Tray(Tray t)
		{
			type = new TrayType();
			orientation = new TrayOrientation();
			trayRef = new TrayRef();
			maxSpeed = new InterfaceSpeed();
			trayTechnologyType = new TrayTechnologyType();
			frontEndInterfaceTechnology = new IOInterfaceType();
			physicalLocation = new Location();
			driveLayout = new DriveLayout();
			type = new TrayType(t.type);
			orientation = new TrayOrientation(t.orientation);
			numControllerSlots = t.numControllerSlots;
			numDriveSlots = t.numDriveSlots;
			trayId = t.trayId;
			trayRef = new TrayRef(t.trayRef);
			nonRedundantAccess = t.nonRedundantAccess;
			partNumber = t.partNumber;
			serialNumber = t.serialNumber;
			vendorName = t.vendorName;
			manufacturerDate = t.manufacturerDate;
			fruType = t.fruType;
			trayIDMismatch = t.trayIDMismatch;
			trayIDConflict = t.trayIDConflict;
			esmVersionMismatch = t.esmVersionMismatch;
			esmMiswire = t.esmMiswire;
			drvMHSpeedMismatch = t.drvMHSpeedMismatch;
			unsupportedTray = t.unsupportedTray;
			workingChannel = t.workingChannel;
			maxSpeed = new InterfaceSpeed(t.maxSpeed);
			trayTechnologyType = new TrayTechnologyType(t.trayTechnologyType);
			esmGroupError = t.esmGroupError;
			uncertifiedTray = t.uncertifiedTray;
			locateTray = t.locateTray;
			esmHardwareMismatch = t.esmHardwareMismatch;
			hasConfigurableTrayId = t.hasConfigurableTrayId;
			frontEndInterfaceTechnology = new IOInterfaceType(t.frontEndInterfaceTechnology);
			driveTechnologies = t.driveTechnologies;
			numDriveCompartments = t.numDriveCompartments;
			numDriveSlotsPerCompartment = t.numDriveSlotsPerCompartment;
			trayAttributes = t.trayAttributes;
			isMisconfigured = t.isMisconfigured;
			esmFactoryDefaultsMismatch = t.esmFactoryDefaultsMismatch;
			physicalLocation = new Location(t.physicalLocation);
			numDrawers = t.numDrawers;
			driveLayout = new DriveLayout(t.driveLayout);
		}

		/// <summary>
		/// The accessors below store and return values directly without validation. xdrEncode needs
		/// the nested-type fields non-null, while null arrays are simply written as empty.
		/// </summary>
		public virtual TrayType getType()
		{
			return type;
		}

		public virtual void setType(TrayType tt)
		{
			type = tt;
		}

		public virtual TrayOrientation getOrientation()
		{
			return orientation;
		}

		public virtual void setOrientation(TrayOrientation to)
		{
			orientation = to;
		}

		public virtual int getNumControllerSlots()
		{
			return numControllerSlots;
		}

		public virtual void setNumControllerSlots(int i)
		{
			numControllerSlots = i;
		}

		public virtual int getNumDriveSlots()
		{
			return numDriveSlots;
		}

		public virtual void setNumDriveSlots(int i)
		{
			numDriveSlots = i;
		}

		public virtual int getTrayId()
		{
			return trayId;
		}

		public virtual void setTrayId(int i)
		{
			trayId = i;
		}

		public virtual TrayRef getTrayRef()
		{
			return trayRef;
		}

		public virtual void setTrayRef(TrayRef tr)
		{
			trayRef = tr;
		}

		public virtual bool getNonRedundantAccess()
		{
			return nonRedundantAccess;
		}

		public virtual void setNonRedundantAccess(bool b)
		{
			// The 0/1 round-trip stores exactly b. The other boolean setters follow the same
			// pattern.
			int num = (b ? 1 : 0);
			nonRedundantAccess = num != 0;
		}

		public virtual string getPartNumber()
		{
			return partNumber;
		}

		public virtual void setPartNumber(string str)
		{
			partNumber = str;
		}

		public virtual string getSerialNumber()
		{
			return serialNumber;
		}

		public virtual void setSerialNumber(string str)
		{
			serialNumber = str;
		}

		public virtual string getVendorName()
		{
			return vendorName;
		}

		public virtual void setVendorName(string str)
		{
			vendorName = str;
		}

		public virtual long getManufacturerDate()
		{
			return manufacturerDate;
		}

		public virtual void setManufacturerDate(long l)
		{
			manufacturerDate = l;
		}

		public virtual string getFruType()
		{
			return fruType;
		}

		public virtual void setFruType(string str)
		{
			fruType = str;
		}

		public virtual bool getTrayIDMismatch()
		{
			return trayIDMismatch;
		}

		public virtual void setTrayIDMismatch(bool b)
		{
			int num = (b ? 1 : 0);
			trayIDMismatch = num != 0;
		}

		public virtual bool getTrayIDConflict()
		{
			return trayIDConflict;
		}

		public virtual void setTrayIDConflict(bool b)
		{
			int num = (b ? 1 : 0);
			trayIDConflict = num != 0;
		}

		public virtual bool getEsmVersionMismatch()
		{
			return esmVersionMismatch;
		}

		public virtual void setEsmVersionMismatch(bool b)
		{
			int num = (b ? 1 : 0);
			esmVersionMismatch = num != 0;
		}

		public virtual bool getEsmMiswire()
		{
			return esmMiswire;
		}

		public virtual void setEsmMiswire(bool b)
		{
			int num = (b ? 1 : 0);
			esmMiswire = num != 0;
		}

		public virtual bool getDrvMHSpeedMismatch()
		{
			return drvMHSpeedMismatch;
		}

		public virtual void setDrvMHSpeedMismatch(bool b)
		{
			int num = (b ? 1 : 0);
			drvMHSpeedMismatch = num != 0;
		}

		public virtual bool getUnsupportedTray()
		{
			return unsupportedTray;
		}

		public virtual void setUnsupportedTray(bool b)
		{
			int num = (b ? 1 : 0);
			unsupportedTray = num != 0;
		}

		public virtual int getWorkingChannel()
		{
			return workingChannel;
		}

		public virtual void setWorkingChannel(int i)
		{
			workingChannel = i;
		}

		public virtual InterfaceSpeed getMaxSpeed()
		{
			return maxSpeed;
		}

		public virtual void setMaxSpeed(InterfaceSpeed @is)
		{
			maxSpeed = @is;
		}

		public virtual TrayTechnologyType getTrayTechnologyType()
		{
			return trayTechnologyType;
		}

		public virtual void setTrayTechnologyType(TrayTechnologyType ttt)
		{
			trayTechnologyType = ttt;
		}

		public virtual bool getEsmGroupError()
		{
			return esmGroupError;
		}

		public virtual void setEsmGroupError(bool b)
		{
			int num = (b ? 1 : 0);
			esmGroupError = num != 0;
		}

		public virtual bool getUncertifiedTray()
		{
			return uncertifiedTray;
		}

		public virtual void setUncertifiedTray(bool b)
		{
			int num = (b ? 1 : 0);
			uncertifiedTray = num != 0;
		}

		public virtual bool getLocateTray()
		{
			return locateTray;
		}

		public virtual void setLocateTray(bool b)
		{
			int num = (b ? 1 : 0);
			locateTray = num != 0;
		}

		public virtual bool getEsmHardwareMismatch()
		{
			return esmHardwareMismatch;
		}

		public virtual void setEsmHardwareMismatch(bool b)
		{
			int num = (b ? 1 : 0);
			esmHardwareMismatch = num != 0;
		}

		public virtual bool getHasConfigurableTrayId()
		{
			return hasConfigurableTrayId;
		}

		public virtual void setHasConfigurableTrayId(bool b)
		{
			int num = (b ? 1 : 0);
			hasConfigurableTrayId = num != 0;
		}

		public virtual IOInterfaceType getFrontEndInterfaceTechnology()
		{
			return frontEndInterfaceTechnology;
		}

		public virtual void setFrontEndInterfaceTechnology(IOInterfaceType ioit)
		{
			frontEndInterfaceTechnology = ioit;
		}

		/// <summary>
		/// Returns the stored array itself, not a copy. It is null on a new Tray until it is set or
		/// decoded.
		/// </summary>
		public virtual PhysicalDriveType[] getDriveTechnologies()
		{
			return driveTechnologies;
		}

		public virtual void setDriveTechnologies(PhysicalDriveType[] pdtarr)
		{
			driveTechnologies = pdtarr;
		}

		public virtual int getNumDriveCompartments()
		{
			return numDriveCompartments;
		}

		public virtual void setNumDriveCompartments(int i)
		{
			numDriveCompartments = i;
		}

		public virtual int getNumDriveSlotsPerCompartment()
		{
			return numDriveSlotsPerCompartment;
		}

		public virtual void setNumDriveSlotsPerCompartment(int i)
		{
			numDriveSlotsPerCompartment = i;
		}

		/// <summary>
		/// Returns the live array, which is null until set or decoded, like driveTechnologies.
		/// </summary>
		public virtual TrayAttribute[] getTrayAttributes()
		{
			return trayAttributes;
		}

		public virtual void setTrayAttributes(TrayAttribute[] taarr)
		{
			trayAttributes = taarr;
		}

		public virtual bool getIsMisconfigured()
		{
			return isMisconfigured;
		}

		public virtual void setIsMisconfigured(bool b)
		{
			int num = (b ? 1 : 0);
			isMisconfigured = num != 0;
		}

		public virtual bool getEsmFactoryDefaultsMismatch()
		{
			return esmFactoryDefaultsMismatch;
		}

		public virtual void setEsmFactoryDefaultsMismatch(bool b)
		{
			int num = (b ? 1 : 0);
			esmFactoryDefaultsMismatch = num != 0;
		}

		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}

		public virtual int getNumDrawers()
		{
			return numDrawers;
		}

		public virtual void setNumDrawers(int i)
		{
			numDrawers = i;
		}

		public virtual DriveLayout getDriveLayout()
		{
			return driveLayout;
		}

		public virtual void setDriveLayout(DriveLayout dl)
		{
			driveLayout = dl;
		}

		/// <summary>
		/// Hands .NET serialization to the IKVM runtime helper, which writes this object's fields
		/// into info. Subclasses can override this protected virtual hook.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		/// <summary>
		/// Explicit ISerializable entry point that only forwards, so the overridable method above
		/// does the work.
		/// </summary>
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>
		/// Deserialization constructor used by the .NET formatter. It fills the fields through the
		/// IKVM helper instead of running the default constructor's initialization.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected Tray(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object)this, info);
		}
	}
}
