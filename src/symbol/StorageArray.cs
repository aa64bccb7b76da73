/*
 * Holds one storage array's state and converts it to and from an XDR byte stream as a single
 * length-prefixed block. xdrEncode writes nested records, integers, booleans, opaque byte blocks
 * and counted arrays in one fixed order, then calls setLength with the position prepareLength
 * returned. xdrDecode reads the same order but checks the block end before each field, so a short
 * block leaves later fields unchanged and trailing bytes are skipped. getArrayCount checks every
 * array count against the bytes left in the block. The copy constructor and the accessors pass
 * references around, and .NET serialization is handed to IKVM's helper.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// The class carries two representations: xdrEncode and xdrDecode for the RPC stream, and
	/// GetObjectData with the protected constructor for .NET serialization.
	/// </summary>
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile(null)]
	public class StorageArray : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		// Every nested record gets an empty object here, so xdrEncode can call into each one and
		// xdrDecode can fill each one in place. Arrays and byte arrays start as null, and the
		// integer and boolean fields start at 0 and false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StorageArray()
		{
			this.saData = new global::devmgr.versioned.symbol.SAData();
			this.safeId = new global::devmgr.versioned.symbol.SAIdentifier();
			this.cache = new global::devmgr.versioned.symbol.SACache();
			this.accessVolume = new global::devmgr.versioned.symbol.AccessVolume();
			this.featureParameters = new global::devmgr.versioned.symbol.FeatureParams();
			this.trayPositionList = new global::devmgr.versioned.symbol.TrayPositionList();
			this.stagedFirmware = new global::devmgr.versioned.symbol.StagedFirmware();
			this.unreadableSectors = new global::devmgr.versioned.symbol.UnreadableSectors();
			this.ddcTag = new global::devmgr.versioned.symbol.DdcTag();
			this.featureBundle = new global::devmgr.versioned.symbol.FeatureBundle();
			this.iscsiEntityData = new global::devmgr.versioned.symbol.IscsiEntityData();
			this.smartBatteryData = new global::devmgr.versioned.symbol.SmartBatteryData();
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef();
			this.syslogConfiguration = new global::devmgr.versioned.symbol.SyslogConfiguration();
			this.securityExternalKmsKeyStatus = new global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus();
		}

		// Fields are written in exactly the order xdrDecode reads them. Moving, adding or removing
		// a write here without the same change in xdrDecode shifts every later field on the
		// reading side. Each nested record field must be non-null when this runs, because it is
		// called directly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The position returned here is passed to setLength after the last field. The reader
			// takes the first int of the block as the body length and measures its end from the
			// point just after that int.
			int lengthPosition = xdros.prepareLength();
			this.saData.xdrEncode(xdros);
			this.safeId.xdrEncode(xdros);
			this.cache.xdrEncode(xdros);
			this.accessVolume.xdrEncode(xdros);
			this.featureParameters.xdrEncode(xdros);
			// Scalars are written bare, with no tag, so only their place in the order identifies
			// them.
			xdros.putInt(this.mediaScanPeriod);
			// A null array is written as count 0, exactly like an empty array, and its elements
			// follow the count one after another. Because xdrDecode always allocates, a null array
			// read back becomes an empty array, never null.
			int count = (this.capabilities != null) ? this.capabilities.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.capabilities[i].xdrEncode(xdros);
			}
			count = ((this.premiumFeatures != null) ? this.premiumFeatures.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.premiumFeatures[i].xdrEncode(xdros);
			}
			this.trayPositionList.xdrEncode(xdros);
			count = ((this.hostPortType != null) ? this.hostPortType.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.hostPortType[i].xdrEncode(xdros);
			}
			count = ((this.hostSpecificVals != null) ? this.hostSpecificVals.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.hostSpecificVals[i].xdrEncode(xdros);
			}
			count = ((this.compatibility != null) ? this.compatibility.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.compatibility[i].xdrEncode(xdros);
			}
			count = ((this.usageHints != null) ? this.usageHints.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.usageHints[i].xdrEncode(xdros);
			}
			// These two ints sit between the usageHints array and the opaque fields. Their order
			// must match the reads in xdrDecode.
			xdros.putInt(this.definedPartitionCount);
			xdros.putInt(this.defaultHostPortTypeIndex);
			// remoteAccessID is written as a fixed 8-byte opaque with no length prefix. xdrDecode
			// reads exactly 8 bytes back for it.
			xdros.putFixedOpaque(this.remoteAccessID, 8);
			xdros.putBoolean(this.remoteMirroringActive);
			xdros.putInt(this.volXferAlertDelayPeriod);
			// reserved1 takes the same fixed 8-byte form as remoteAccessID. reserved2 then follows
			// as a variable-length opaque, whose own length is written with it.
			xdros.putFixedOpaque(this.reserved1, 8);
			xdros.putVariableOpaque(this.reserved2);
			this.stagedFirmware.xdrEncode(xdros);
			this.unreadableSectors.xdrEncode(xdros);
			// Each of the counted arrays from here on uses the same count-then-elements form as
			// capabilities, so null again encodes as count 0.
			count = ((this.driveChannels != null) ? this.driveChannels.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.driveChannels[i].xdrEncode(xdros);
			}
			count = ((this.portLocations != null) ? this.portLocations.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.portLocations[i].xdrEncode(xdros);
			}
			this.ddcTag.xdrEncode(xdros);
			this.featureBundle.xdrEncode(xdros);
			count = ((this.featureState != null) ? this.featureState.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.featureState[i].xdrEncode(xdros);
			}
			count = ((this.channelPortLocations != null) ? this.channelPortLocations.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.channelPortLocations[i].xdrEncode(xdros);
			}
			this.iscsiEntityData.xdrEncode(xdros);
			count = ((this.hostType != null) ? this.hostType.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.hostType[i].xdrEncode(xdros);
			}
			xdros.putInt(this.defaultHostTypeIndex);
			xdros.putInt(this.rvmControllerHostChannel);
			this.smartBatteryData.xdrEncode(xdros);
			xdros.putBoolean(this.invalidSystemConfig);
			xdros.putBoolean(this.securityLockKey);
			this.lockKeyIDRef.xdrEncode(xdros);
			this.syslogConfiguration.xdrEncode(xdros);
			xdros.putBoolean(this.securityExternalKmsEnable);
			// newKeySequence is written as a plain int between the external KMS flag and the key
			// status record. This is the same place xdrDecode reads it from.
			xdros.putInt(this.newKeySequence);
			this.securityExternalKmsKeyStatus.xdrEncode(xdros);
			// lockKeyNeededList is the last field in the block. Anything added after it must also
			// be read after it in xdrDecode, before the final skip.
			count = ((this.lockKeyNeededList != null) ? this.lockKeyNeededList.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				this.lockKeyNeededList[i].xdrEncode(xdros);
			}
			// This call must stay after every field write, so that the recorded length covers the
			// whole body.
			xdros.setLength(lengthPosition);
		}

		// Decoding changes this object in place. Nested records are filled inside their existing
		// objects, and arrays and byte arrays are replaced with new ones. A field whose turn comes
		// after the block end keeps its earlier value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is an absolute stream position. For example, a length of 120 read when the
			// position after the int is 40 gives end 160, and every field below is read only while
			// the position is under 160.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is guarded by its own check against end. A block written with fewer
			// fields therefore stops cleanly at whatever field it ends on. For example, a block
			// ending after mediaScanPeriod leaves capabilities and everything after it untouched.
			if (xdris.getPosition() < end)
			{
				// Decoding into the existing saData object, instead of a new one, means that after
				// the copy constructor only the copy's own clones change. The featureParameters
				// object, however, is shared with the source, so decoding into it changes the
				// source too.
				this.saData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.safeId.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.cache.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.accessVolume.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.featureParameters.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.mediaScanPeriod = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				// The count is checked against the bytes left in the block before it sizes an
				// allocation, so a bad count cannot ask for a huge array.
				int count = StorageArray.getArrayCount(xdris, end);
				// A new array replaces the old reference, so an array shared with another
				// StorageArray through the copy constructor is left as it was.
				this.capabilities = new global::devmgr.versioned.symbol.Capability[count];
				for (int i = 0; i < count; i++)
				{
					// Each element is created fresh and then decoded from the stream. Elements
					// from an array this object held before are not reused.
					this.capabilities[i] = new global::devmgr.versioned.symbol.Capability();
					this.capabilities[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.premiumFeatures = new global::devmgr.versioned.symbol.PremiumFeature[count];
				for (int i = 0; i < count; i++)
				{
					this.premiumFeatures[i] = new global::devmgr.versioned.symbol.PremiumFeature();
					this.premiumFeatures[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.trayPositionList.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.hostPortType = new global::devmgr.versioned.symbol.UserAssignedLabel[count];
				for (int i = 0; i < count; i++)
				{
					this.hostPortType[i] = new global::devmgr.versioned.symbol.UserAssignedLabel();
					this.hostPortType[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.hostSpecificVals = new global::devmgr.versioned.symbol.HostSpecificValues[count];
				for (int i = 0; i < count; i++)
				{
					this.hostSpecificVals[i] = new global::devmgr.versioned.symbol.HostSpecificValues();
					this.hostSpecificVals[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.compatibility = new global::devmgr.versioned.symbol.CompatibleFirmware[count];
				for (int i = 0; i < count; i++)
				{
					this.compatibility[i] = new global::devmgr.versioned.symbol.CompatibleFirmware();
					this.compatibility[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.usageHints = new global::devmgr.versioned.symbol.VolumeUsageHint[count];
				for (int i = 0; i < count; i++)
				{
					this.usageHints[i] = new global::devmgr.versioned.symbol.VolumeUsageHint();
					this.usageHints[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.definedPartitionCount = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.defaultHostPortTypeIndex = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				// getFixedOpaque is given 8 to match the fixed width xdrEncode wrote. No length
				// prefix is read for this field.
				this.remoteAccessID = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < end)
			{
				this.remoteMirroringActive = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.volXferAlertDelayPeriod = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.reserved1 = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < end)
			{
				// reserved2 is the only variable-length opaque field, and its size comes from the
				// stream itself, not from a constant.
				this.reserved2 = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < end)
			{
				this.stagedFirmware.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.unreadableSectors.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.driveChannels = new global::devmgr.versioned.symbol.DriveChannel[count];
				for (int i = 0; i < count; i++)
				{
					this.driveChannels[i] = new global::devmgr.versioned.symbol.DriveChannel();
					this.driveChannels[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.portLocations = new global::devmgr.versioned.symbol.DriveChannelPort[count];
				for (int i = 0; i < count; i++)
				{
					this.portLocations[i] = new global::devmgr.versioned.symbol.DriveChannelPort();
					this.portLocations[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.ddcTag.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.featureBundle.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.featureState = new global::devmgr.versioned.symbol.FeatureState[count];
				for (int i = 0; i < count; i++)
				{
					this.featureState[i] = new global::devmgr.versioned.symbol.FeatureState();
					this.featureState[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.channelPortLocations = new global::devmgr.versioned.symbol.ChannelPort[count];
				for (int i = 0; i < count; i++)
				{
					this.channelPortLocations[i] = new global::devmgr.versioned.symbol.ChannelPort();
					this.channelPortLocations[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < end)
			{
				this.iscsiEntityData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.hostType = new global::devmgr.versioned.symbol.UserAssignedLabel[count];
				for (int i = 0; i < count; i++)
				{
					this.hostType[i] = new global::devmgr.versioned.symbol.UserAssignedLabel();
					this.hostType[i].xdrDecode(xdris);
				}
			}
			// defaultHostTypeIndex follows the hostType array here, just as it does in xdrEncode.
			if (xdris.getPosition() < end)
			{
				this.defaultHostTypeIndex = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.rvmControllerHostChannel = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.smartBatteryData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.invalidSystemConfig = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.securityLockKey = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.lockKeyIDRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.syslogConfiguration.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				this.securityExternalKmsEnable = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.newKeySequence = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				this.securityExternalKmsKeyStatus.xdrDecode(xdris);
			}
			// This is the last field guard. The final skip below relies on every known field
			// having been handled before it.
			if (xdris.getPosition() < end)
			{
				int count = StorageArray.getArrayCount(xdris, end);
				this.lockKeyNeededList = new global::devmgr.versioned.symbol.LockKeyIDRef[count];
				for (int i = 0; i < count; i++)
				{
					this.lockKeyNeededList[i] = new global::devmgr.versioned.symbol.LockKeyIDRef();
					this.lockKeyNeededList[i].xdrDecode(xdris);
				}
			}
			// Any bytes left between the current position and end are skipped. These are fields a
			// writer with a longer layout appended, and skipping them leaves the stream at the
			// start of the next item. When every byte was used, the skip length is 0.
			xdris.skip(end - xdris.getPosition());
		}

		// Reads one array count and returns it only if it is between 0 and the number of bytes
		// left before end, measured after the count itself was read. Otherwise it throws
		// InvalidDataException with the count in the message.
		private static int getArrayCount(global::devmgr.versioned.jrpc.XDRInputStream xdris, int end)
		{
			int count = xdris.getInt();
			// The upper bound lets each element use at least one byte. With end 100 and position
			// 60 after reading the count, a count of 40 passes, while 41 or -1 throws.
			if (count < 0 || count > end - xdris.getPosition())
			{
				throw new global::System.IO.InvalidDataException("array count out of range: " + count);
			}
			return count;
		}

		// Nested records are cloned, except featureParameters (no copy constructor), which like
		// the arrays is shared with sa, so changing one of those through either object shows in
		// both. The new objects made first are replaced at once by the assignments that follow.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StorageArray(global::devmgr.versioned.symbol.StorageArray sa)
		{
			this.saData = new global::devmgr.versioned.symbol.SAData();
			this.safeId = new global::devmgr.versioned.symbol.SAIdentifier();
			this.cache = new global::devmgr.versioned.symbol.SACache();
			this.accessVolume = new global::devmgr.versioned.symbol.AccessVolume();
			this.featureParameters = new global::devmgr.versioned.symbol.FeatureParams();
			this.trayPositionList = new global::devmgr.versioned.symbol.TrayPositionList();
			this.stagedFirmware = new global::devmgr.versioned.symbol.StagedFirmware();
			this.unreadableSectors = new global::devmgr.versioned.symbol.UnreadableSectors();
			this.ddcTag = new global::devmgr.versioned.symbol.DdcTag();
			this.featureBundle = new global::devmgr.versioned.symbol.FeatureBundle();
			this.iscsiEntityData = new global::devmgr.versioned.symbol.IscsiEntityData();
			this.smartBatteryData = new global::devmgr.versioned.symbol.SmartBatteryData();
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef();
			this.syslogConfiguration = new global::devmgr.versioned.symbol.SyslogConfiguration();
			this.securityExternalKmsKeyStatus = new global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus();
			// sa is dereferenced field by field here, so a null argument throws a
			// NullReferenceException before any clone is made.
			this.saData = new global::devmgr.versioned.symbol.SAData(sa.saData);
			this.safeId = new global::devmgr.versioned.symbol.SAIdentifier(sa.safeId);
			this.cache = new global::devmgr.versioned.symbol.SACache(sa.cache);
			this.accessVolume = new global::devmgr.versioned.symbol.AccessVolume(sa.accessVolume);
			this.featureParameters = sa.featureParameters;
			this.mediaScanPeriod = sa.mediaScanPeriod;
			this.capabilities = sa.capabilities;
			this.premiumFeatures = sa.premiumFeatures;
			this.trayPositionList = new global::devmgr.versioned.symbol.TrayPositionList(sa.trayPositionList);
			this.hostPortType = sa.hostPortType;
			this.hostSpecificVals = sa.hostSpecificVals;
			this.compatibility = sa.compatibility;
			this.usageHints = sa.usageHints;
			this.definedPartitionCount = sa.definedPartitionCount;
			this.defaultHostPortTypeIndex = sa.defaultHostPortTypeIndex;
			// The byte arrays remoteAccessID, reserved1 and reserved2 are copied as references, so
			// changing their bytes through either object shows in both.
			this.remoteAccessID = sa.remoteAccessID;
			this.remoteMirroringActive = sa.remoteMirroringActive;
			this.volXferAlertDelayPeriod = sa.volXferAlertDelayPeriod;
			this.reserved1 = sa.reserved1;
			this.reserved2 = sa.reserved2;
			this.stagedFirmware = new global::devmgr.versioned.symbol.StagedFirmware(sa.stagedFirmware);
			this.unreadableSectors = new global::devmgr.versioned.symbol.UnreadableSectors(sa.unreadableSectors);
			this.driveChannels = sa.driveChannels;
			this.portLocations = sa.portLocations;
			this.ddcTag = new global::devmgr.versioned.symbol.DdcTag(sa.ddcTag);
			this.featureBundle = new global::devmgr.versioned.symbol.FeatureBundle(sa.featureBundle);
			this.featureState = sa.featureState;
			this.channelPortLocations = sa.channelPortLocations;
			this.iscsiEntityData = new global::devmgr.versioned.symbol.IscsiEntityData(sa.iscsiEntityData);
			this.hostType = sa.hostType;
			this.defaultHostTypeIndex = sa.defaultHostTypeIndex;
			this.rvmControllerHostChannel = sa.rvmControllerHostChannel;
			this.smartBatteryData = new global::devmgr.versioned.symbol.SmartBatteryData(sa.smartBatteryData);
			this.invalidSystemConfig = sa.invalidSystemConfig;
			this.securityLockKey = sa.securityLockKey;
			this.lockKeyIDRef = new global::devmgr.versioned.symbol.LockKeyIDRef(sa.lockKeyIDRef);
			this.syslogConfiguration = new global::devmgr.versioned.symbol.SyslogConfiguration(sa.syslogConfiguration);
			this.securityExternalKmsEnable = sa.securityExternalKmsEnable;
			this.newKeySequence = sa.newKeySequence;
			this.securityExternalKmsKeyStatus = new global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus(sa.securityExternalKmsKeyStatus);
			this.lockKeyNeededList = sa.lockKeyNeededList;
		}

		// Every getter returns the stored reference itself, not a copy. Changing a returned record
		// or array changes this object and is written by the next xdrEncode.
		public virtual global::devmgr.versioned.symbol.SAData getSaData()
		{
			return this.saData;
		}

		// Setters store the given reference unchecked. A null record stored here is later called
		// on directly by xdrEncode and xdrDecode.
		public virtual void setSaData(global::devmgr.versioned.symbol.SAData sad)
		{
			this.saData = sad;
		}

		public virtual global::devmgr.versioned.symbol.SAIdentifier getSafeId()
		{
			return this.safeId;
		}

		public virtual void setSafeId(global::devmgr.versioned.symbol.SAIdentifier sai)
		{
			this.safeId = sai;
		}

		public virtual global::devmgr.versioned.symbol.SACache getCache()
		{
			return this.cache;
		}

		public virtual void setCache(global::devmgr.versioned.symbol.SACache sac)
		{
			this.cache = sac;
		}

		public virtual global::devmgr.versioned.symbol.AccessVolume getAccessVolume()
		{
			return this.accessVolume;
		}

		public virtual void setAccessVolume(global::devmgr.versioned.symbol.AccessVolume av)
		{
			this.accessVolume = av;
		}

		public virtual global::devmgr.versioned.symbol.FeatureParams getFeatureParameters()
		{
			return this.featureParameters;
		}

		public virtual void setFeatureParameters(global::devmgr.versioned.symbol.FeatureParams fp)
		{
			this.featureParameters = fp;
		}

		public virtual int getMediaScanPeriod()
		{
			return this.mediaScanPeriod;
		}

		public virtual void setMediaScanPeriod(int i)
		{
			this.mediaScanPeriod = i;
		}

		public virtual global::devmgr.versioned.symbol.Capability[] getCapabilities()
		{
			return this.capabilities;
		}

		// Storing a null array is allowed: xdrEncode writes it as count 0.
		public virtual void setCapabilities(global::devmgr.versioned.symbol.Capability[] carr)
		{
			this.capabilities = carr;
		}

		public virtual global::devmgr.versioned.symbol.PremiumFeature[] getPremiumFeatures()
		{
			return this.premiumFeatures;
		}

		public virtual void setPremiumFeatures(global::devmgr.versioned.symbol.PremiumFeature[] pfarr)
		{
			this.premiumFeatures = pfarr;
		}

		public virtual global::devmgr.versioned.symbol.TrayPositionList getTrayPositionList()
		{
			return this.trayPositionList;
		}

		public virtual void setTrayPositionList(global::devmgr.versioned.symbol.TrayPositionList tpl)
		{
			this.trayPositionList = tpl;
		}

		public virtual global::devmgr.versioned.symbol.UserAssignedLabel[] getHostPortType()
		{
			return this.hostPortType;
		}

		public virtual void setHostPortType(global::devmgr.versioned.symbol.UserAssignedLabel[] ualarr)
		{
			this.hostPortType = ualarr;
		}

		public virtual global::devmgr.versioned.symbol.HostSpecificValues[] getHostSpecificVals()
		{
			return this.hostSpecificVals;
		}

		public virtual void setHostSpecificVals(global::devmgr.versioned.symbol.HostSpecificValues[] hsvarr)
		{
			this.hostSpecificVals = hsvarr;
		}

		public virtual global::devmgr.versioned.symbol.CompatibleFirmware[] getCompatibility()
		{
			return this.compatibility;
		}

		public virtual void setCompatibility(global::devmgr.versioned.symbol.CompatibleFirmware[] cfarr)
		{
			this.compatibility = cfarr;
		}

		public virtual global::devmgr.versioned.symbol.VolumeUsageHint[] getUsageHints()
		{
			return this.usageHints;
		}

		public virtual void setUsageHints(global::devmgr.versioned.symbol.VolumeUsageHint[] vuharr)
		{
			this.usageHints = vuharr;
		}

		public virtual int getDefinedPartitionCount()
		{
			return this.definedPartitionCount;
		}

		public virtual void setDefinedPartitionCount(int i)
		{
			this.definedPartitionCount = i;
		}

		public virtual int getDefaultHostPortTypeIndex()
		{
			return this.defaultHostPortTypeIndex;
		}

		public virtual void setDefaultHostPortTypeIndex(int i)
		{
			this.defaultHostPortTypeIndex = i;
		}

		public virtual byte[] getRemoteAccessID()
		{
			return this.remoteAccessID;
		}

		// No width check is made here, even though xdrEncode writes this field with a fixed width
		// of 8 bytes.
		public virtual void setRemoteAccessID(byte[] barr)
		{
			this.remoteAccessID = barr;
		}

		public virtual bool getRemoteMirroringActive()
		{
			return this.remoteMirroringActive;
		}

		// The value round-trips through an int flag, and what is stored always equals b. The other
		// boolean setters do the same.
		public virtual void setRemoteMirroringActive(bool b)
		{
			int flag = b ? 1 : 0;
			this.remoteMirroringActive = (flag != 0);
		}

		public virtual int getVolXferAlertDelayPeriod()
		{
			return this.volXferAlertDelayPeriod;
		}

		public virtual void setVolXferAlertDelayPeriod(int i)
		{
			this.volXferAlertDelayPeriod = i;
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			this.reserved1 = barr;
		}

		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}

		// reserved2 is written with its own length, so any size stored here is encoded whole.
		public virtual void setReserved2(byte[] barr)
		{
			this.reserved2 = barr;
		}

		public virtual global::devmgr.versioned.symbol.StagedFirmware getStagedFirmware()
		{
			return this.stagedFirmware;
		}

		public virtual void setStagedFirmware(global::devmgr.versioned.symbol.StagedFirmware sf)
		{
			this.stagedFirmware = sf;
		}

		public virtual global::devmgr.versioned.symbol.UnreadableSectors getUnreadableSectors()
		{
			return this.unreadableSectors;
		}

		public virtual void setUnreadableSectors(global::devmgr.versioned.symbol.UnreadableSectors us)
		{
			this.unreadableSectors = us;
		}

		public virtual global::devmgr.versioned.symbol.DriveChannel[] getDriveChannels()
		{
			return this.driveChannels;
		}

		public virtual void setDriveChannels(global::devmgr.versioned.symbol.DriveChannel[] dcarr)
		{
			this.driveChannels = dcarr;
		}

		public virtual global::devmgr.versioned.symbol.DriveChannelPort[] getPortLocations()
		{
			return this.portLocations;
		}

		public virtual void setPortLocations(global::devmgr.versioned.symbol.DriveChannelPort[] dcparr)
		{
			this.portLocations = dcparr;
		}

		public virtual global::devmgr.versioned.symbol.DdcTag getDdcTag()
		{
			return this.ddcTag;
		}

		public virtual void setDdcTag(global::devmgr.versioned.symbol.DdcTag dt)
		{
			this.ddcTag = dt;
		}

		public virtual global::devmgr.versioned.symbol.FeatureBundle getFeatureBundle()
		{
			return this.featureBundle;
		}

		public virtual void setFeatureBundle(global::devmgr.versioned.symbol.FeatureBundle fb)
		{
			this.featureBundle = fb;
		}

		public virtual global::devmgr.versioned.symbol.FeatureState[] getFeatureState()
		{
			return this.featureState;
		}

		public virtual void setFeatureState(global::devmgr.versioned.symbol.FeatureState[] fsarr)
		{
			this.featureState = fsarr;
		}

		public virtual global::devmgr.versioned.symbol.ChannelPort[] getChannelPortLocations()
		{
			return this.channelPortLocations;
		}

		public virtual void setChannelPortLocations(global::devmgr.versioned.symbol.ChannelPort[] cparr)
		{
			this.channelPortLocations = cparr;
		}

		public virtual global::devmgr.versioned.symbol.IscsiEntityData getIscsiEntityData()
		{
			return this.iscsiEntityData;
		}

		public virtual void setIscsiEntityData(global::devmgr.versioned.symbol.IscsiEntityData ied)
		{
			this.iscsiEntityData = ied;
		}

		public virtual global::devmgr.versioned.symbol.UserAssignedLabel[] getHostType()
		{
			return this.hostType;
		}

		public virtual void setHostType(global::devmgr.versioned.symbol.UserAssignedLabel[] ualarr)
		{
			this.hostType = ualarr;
		}

		public virtual int getDefaultHostTypeIndex()
		{
			return this.defaultHostTypeIndex;
		}

		public virtual void setDefaultHostTypeIndex(int i)
		{
			this.defaultHostTypeIndex = i;
		}

		public virtual int getRvmControllerHostChannel()
		{
			return this.rvmControllerHostChannel;
		}

		public virtual void setRvmControllerHostChannel(int i)
		{
			this.rvmControllerHostChannel = i;
		}

		public virtual global::devmgr.versioned.symbol.SmartBatteryData getSmartBatteryData()
		{
			return this.smartBatteryData;
		}

		public virtual void setSmartBatteryData(global::devmgr.versioned.symbol.SmartBatteryData sbd)
		{
			this.smartBatteryData = sbd;
		}

		public virtual bool getInvalidSystemConfig()
		{
			return this.invalidSystemConfig;
		}

		public virtual void setInvalidSystemConfig(bool b)
		{
			int flag = b ? 1 : 0;
			this.invalidSystemConfig = (flag != 0);
		}

		public virtual bool getSecurityLockKey()
		{
			return this.securityLockKey;
		}

		public virtual void setSecurityLockKey(bool b)
		{
			int flag = b ? 1 : 0;
			this.securityLockKey = (flag != 0);
		}

		public virtual global::devmgr.versioned.symbol.LockKeyIDRef getLockKeyIDRef()
		{
			return this.lockKeyIDRef;
		}

		public virtual void setLockKeyIDRef(global::devmgr.versioned.symbol.LockKeyIDRef lkidr)
		{
			this.lockKeyIDRef = lkidr;
		}

		public virtual global::devmgr.versioned.symbol.SyslogConfiguration getSyslogConfiguration()
		{
			return this.syslogConfiguration;
		}

		public virtual void setSyslogConfiguration(global::devmgr.versioned.symbol.SyslogConfiguration sc)
		{
			this.syslogConfiguration = sc;
		}

		public virtual bool getSecurityExternalKmsEnable()
		{
			return this.securityExternalKmsEnable;
		}

		public virtual void setSecurityExternalKmsEnable(bool b)
		{
			int flag = b ? 1 : 0;
			this.securityExternalKmsEnable = (flag != 0);
		}

		public virtual int getNewKeySequence()
		{
			return this.newKeySequence;
		}

		public virtual void setNewKeySequence(int i)
		{
			this.newKeySequence = i;
		}

		public virtual global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus getSecurityExternalKmsKeyStatus()
		{
			return this.securityExternalKmsKeyStatus;
		}

		public virtual void setSecurityExternalKmsKeyStatus(global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus sekmsks)
		{
			this.securityExternalKmsKeyStatus = sekmsks;
		}

		public virtual global::devmgr.versioned.symbol.LockKeyIDRef[] getLockKeyNeededList()
		{
			return this.lockKeyNeededList;
		}

		public virtual void setLockKeyNeededList(global::devmgr.versioned.symbol.LockKeyIDRef[] lkidrarr)
		{
			this.lockKeyNeededList = lkidrarr;
		}

		// The .NET serialization path gives the object's state to IKVM's internal serialization
		// helper. It does not use the XDR layout.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Rebuilds the object from SerializationInfo through the same IKVM helper. This
		// constructor does not create the default nested records itself.
		[HideFromJava]
		protected StorageArray(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual method, so a subclass
		// override of GetObjectData is also used by ISerializable callers.
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Nested record fields are given objects by both constructors and are encoded by calling
		// into them. They are expected to be non-null whenever xdrEncode or xdrDecode runs.
		private global::devmgr.versioned.symbol.SAData saData;
		private global::devmgr.versioned.symbol.SAIdentifier safeId;
		private global::devmgr.versioned.symbol.SACache cache;
		private global::devmgr.versioned.symbol.AccessVolume accessVolume;
		private global::devmgr.versioned.symbol.FeatureParams featureParameters;
		private global::devmgr.versioned.symbol.TrayPositionList trayPositionList;
		private global::devmgr.versioned.symbol.StagedFirmware stagedFirmware;
		private global::devmgr.versioned.symbol.UnreadableSectors unreadableSectors;
		private global::devmgr.versioned.symbol.DdcTag ddcTag;
		private global::devmgr.versioned.symbol.FeatureBundle featureBundle;
		private global::devmgr.versioned.symbol.IscsiEntityData iscsiEntityData;
		private global::devmgr.versioned.symbol.SmartBatteryData smartBatteryData;
		private global::devmgr.versioned.symbol.LockKeyIDRef lockKeyIDRef;
		private global::devmgr.versioned.symbol.SyslogConfiguration syslogConfiguration;
		private global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus securityExternalKmsKeyStatus;
		// Integer fields are written as single XDR ints in the order of xdrEncode, not in the
		// order they are declared here.
		private int mediaScanPeriod;
		// Array fields are null until a setter, the copy constructor or xdrDecode assigns them.
		// After any decode that reaches them, they are never null.
		private global::devmgr.versioned.symbol.Capability[] capabilities;
		private global::devmgr.versioned.symbol.PremiumFeature[] premiumFeatures;
		private global::devmgr.versioned.symbol.UserAssignedLabel[] hostPortType;
		private global::devmgr.versioned.symbol.HostSpecificValues[] hostSpecificVals;
		private global::devmgr.versioned.symbol.CompatibleFirmware[] compatibility;
		private global::devmgr.versioned.symbol.VolumeUsageHint[] usageHints;
		private int definedPartitionCount;
		private int defaultHostPortTypeIndex;
		// remoteAccessID is sent as exactly 8 opaque bytes.
		private byte[] remoteAccessID;
		private bool remoteMirroringActive;
		private int volXferAlertDelayPeriod;
		// reserved1 is also sent as exactly 8 opaque bytes. reserved2, below, is length-prefixed
		// and may be any size.
		private byte[] reserved1;
		private byte[] reserved2;
		private global::devmgr.versioned.symbol.DriveChannel[] driveChannels;
		private global::devmgr.versioned.symbol.DriveChannelPort[] portLocations;
		private global::devmgr.versioned.symbol.FeatureState[] featureState;
		private global::devmgr.versioned.symbol.ChannelPort[] channelPortLocations;
		private global::devmgr.versioned.symbol.UserAssignedLabel[] hostType;
		private int defaultHostTypeIndex;
		private int rvmControllerHostChannel;
		private bool invalidSystemConfig;
		private bool securityLockKey;
		private bool securityExternalKmsEnable;
		private int newKeySequence;
		private global::devmgr.versioned.symbol.LockKeyIDRef[] lockKeyNeededList;
		// This constant is the serialization version identifier for the class.
		private const long serialVersionUID = 1L;
	}
}
