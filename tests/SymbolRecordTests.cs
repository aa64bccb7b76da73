/*
 * Checks how SYMbol records encode to and decode from XDR, and above all their length-framed
 * layout. A record framed with prepareLength and setLength can be read by a decoder that knows
 * more fields, in which case the missing ones keep their defaults. It can also be read by a
 * decoder that knows fewer fields, in which case the rest of the frame is skipped, and in both
 * cases the stream stays aligned for what follows. Builders put a marker byte at position 0 of
 * each reference token so decoded records can be traced back. RoundTrip encodes into a stream and
 * decodes into a fresh instance. Two further tests check that copy constructors give the copy its
 * own nested records and that a decoded reply exposes its return code through ReturnCodeType.
 */
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;
using Xunit;

namespace Tests
{
	public class SymbolRecordTests
	{
		// A storage array record from an older peer that sent none of its fields.
		private class OlderStorageArray : StorageArray
		{
			/// <summary>
			/// Writes only an empty frame: prepareLength reserves the length and setLength fills it
			/// with nothing in between, so the decoder sees a storage array record with no fields.
			/// </summary>
			public override void xdrEncode(XDROutputStream xdros) => xdros.setLength(xdros.prepareLength());
		}

		/// <summary>
		/// Gives each reference a 20-byte token with the id in byte 0; the assertions read that
		/// byte back to tell records apart.
		/// </summary>
		private static T Ref<T>(byte id) where T : SYMbolRef, new()
		{
			var r = new T();
			r.setRefToken(new byte[20]);
			r.getRefToken()[0] = id;
			return r;
		}

		/// <summary>
		/// Controller references get a 12-byte token instead, with the id in byte 0 the same way.
		/// </summary>
		private static ControllerRef Ctl(byte id)
		{
			var r = new ControllerRef();
			r.setRefToken(new byte[12]);
			r.getRefToken()[0] = id;
			return r;
		}

		private static UserAssignedLabel Label(string s)
		{
			var l = new UserAssignedLabel();
			l.setValue(UnicodeTranslator.getBytes(s));
			return l;
		}

		private static IOInterfaceTypeData Interface(int type)
		{
			var i = new IOInterfaceTypeData();
			i.setInterfaceType(new IOInterfaceType(type));
			return i;
		}

		private static Controller Controller(int hostType)
		{
			var c = new Controller();
			// Each controller lists FC first and the varying host type second, which is why the
			// assertions read getHostInterfaces()[1].
			c.setHostInterfaces(new[] { Interface(IOInterfaceType.IO_IF_FC), Interface(hostType) });
			c.setDriveInterfaces(new[] { Interface(IOInterfaceType.IO_IF_SAS) });
			return c;
		}

		private static Volume Volume(byte id, int handle, string label, byte manager)
		{
			var v = new Volume();
			v.setVolumeRef(Ref<VolumeRef>(id));
			v.setVolumeHandle(handle);
			v.setLabel(Label(label));
			v.setCurrentManager(Ctl(manager));
			return v;
		}

		/// <summary>
		/// Encodes with value's own xdrEncode and decodes into a new T. T may differ from value's
		/// runtime type, as with the bundle that carries OlderStorageArray.
		/// </summary>
		private static T RoundTrip<T>(XDRType value) where T : XDRType, new()
		{
			var xdros = new XDROutputStream();
			value.xdrEncode(xdros);
			var decoded = new T();
			decoded.xdrDecode(new XDRInputStream(xdros.getMessage()));
			return decoded;
		}

		[Fact]
		public void ObjectGraphRoundTripsWithTheValuesItsReadersUse()
		{
			var bundle = new ObjectBundle();
			// The empty-framed storage array comes first in the bundle, so every later assertion
			// also shows that decoding skipped past it correctly.
			bundle.setSa(new OlderStorageArray());
			bundle.setController(new[] { Controller(IOInterfaceType.IO_IF_IB), Controller(IOInterfaceType.IO_IF_ISCSI) });
			var drives = new[] { new Drive(), new Drive() };
			drives[0].setDriveRef(Ref<DriveRef>(7));
			drives[1].setDriveRef(Ref<DriveRef>(8));
			bundle.setDrive(drives);
			bundle.setVolume(new[] { Volume(1, 10, "data", 0xA), Volume(2, 11, "repo", 0xB) });
			var snapshot = new SnapshotVolume();
			snapshot.setSnapshotRef(Ref<SnapshotRef>(3));
			snapshot.setLabel(Label("snap"));
			snapshot.setCurrentManager(Ctl(0xB));
			var metadata = new MetadataVolume();
			metadata.setMetadataVolRef(Ref<MetadataVolRef>(4));
			metadata.setAssociatedVolume(Ref<AbstractVolRef>(2));
			metadata.setPreferredManager(Ctl(0xA));
			metadata.setReserved1(new byte[4]);
			bundle.getHighLevelVolBundle().setSnapshotVol(new[] { snapshot });
			bundle.getHighLevelVolBundle().setMetadataVol(new[] { metadata });

			var decoded = RoundTrip<ObjectBundle>(bundle);

			// With no fields sent, the management class name keeps its null default.
			Assert.Null(decoded.getSa().getSaData().getManagementClassName());
			Controller[] controllers = decoded.getController();
			Assert.Equal(IOInterfaceType.IO_IF_IB, controllers[0].getHostInterfaces()[1].getInterfaceType().getValue());
			Assert.Equal(IOInterfaceType.IO_IF_ISCSI, controllers[1].getHostInterfaces()[1].getInterfaceType().getValue());
			Assert.Equal(IOInterfaceType.IO_IF_SAS, controllers[1].getDriveInterfaces()[0].getInterfaceType().getValue());
			// Byte 0 of each drive token, 7 and 8, must come back in order.
			Assert.Equal(new byte[] { 7, 8 }, new[] { decoded.getDrive()[0].getDriveRef().getRefToken()[0], decoded.getDrive()[1].getDriveRef().getRefToken()[0] });
			// Volume(2, 11, "repo", 0xB) sits at index 1, so it must decode with id 2, handle 11,
			// label "repo" and manager 0xB.
			Volume volume = decoded.getVolume()[1];
			Assert.Equal(11, volume.getVolumeHandle());
			Assert.Equal("repo", UnicodeTranslator.getString(volume.getLabel().getValue()));
			Assert.Equal(2, volume.getVolumeRef().getRefToken()[0]);
			Assert.Equal(0xB, volume.getCurrentManager().getRefToken()[0]);
			SnapshotVolume snap = decoded.getHighLevelVolBundle().getSnapshotVol()[0];
			Assert.Equal(3, snap.getSnapshotRef().getRefToken()[0]);
			Assert.Equal("snap", UnicodeTranslator.getString(snap.getLabel().getValue()));
			Assert.Equal(0xB, snap.getCurrentManager().getRefToken()[0]);
			Assert.Equal(2, decoded.getHighLevelVolBundle().getMetadataVol()[0].getAssociatedVolume().getRefToken()[0]);
		}

		[Fact]
		public void OlderShorterRecordTakesDefaultsAndNewerBodyIsSkipped()
		{
			// Writes three framed records back to back, then a bare int 42. Reading 42 at the end
			// proves each decode consumed exactly its own frame.
			var xdros = new XDROutputStream();
			// An older volume record: only its reference.
			int length = xdros.prepareLength();
			Ref<VolumeRef>(5).xdrEncode(xdros);
			// setLength patches the length at the position prepareLength returned, so frames can
			// nest.
			xdros.setLength(length);
			// A Fibre Channel interface whose body holds fields this side does not keep.
			length = xdros.prepareLength();
			new IOInterfaceType(IOInterfaceType.IO_IF_FC).xdrEncode(xdros);
			// The body is a frame nested inside the interface frame. It is closed first, then the
			// outer one, in the reverse order of the prepareLength calls.
			int body = xdros.prepareLength();
			xdros.putString("port WWN");
			xdros.putLong(8L);
			xdros.setLength(body);
			xdros.setLength(length);
			// A newer auto-resync setting with a field after its flag.
			length = xdros.prepareLength();
			Ref<MirrorProxyRef>(7).xdrEncode(xdros);
			xdros.putBoolean(true);
			// The int 3 is a field this decoder does not know; it must be skipped to the frame's
			// end.
			xdros.putInt(3);
			xdros.setLength(length);
			// This value lies outside every frame; the last assertion reads it.
			xdros.putInt(42);

			var xdris = new XDRInputStream(xdros.getMessage());
			var volume = new Volume();
			volume.xdrDecode(xdris);
			var fc = new IOInterfaceTypeData();
			fc.xdrDecode(xdris);
			var resync = new MirrorAutoResyncDescriptor();
			resync.xdrDecode(xdris);

			Assert.Equal(5, volume.getVolumeRef().getRefToken()[0]);
			// Fields the older record lacked take defaults: handle 0 and a current manager whose
			// token is null.
			Assert.Equal(0, volume.getVolumeHandle());
			Assert.Null(volume.getCurrentManager().getRefToken());
			Assert.Equal(IOInterfaceType.IO_IF_FC, fc.getInterfaceType().getValue());
			Assert.Equal(7, resync.getMirrorProxy().getRefToken()[0]);
			Assert.True(resync.getAllowFlag());
			Assert.Equal(42, xdris.getInt());
		}

		[Fact]
		public void CopyKeepsItsOwnNestedRecords()
		{
			var location = new ControllerSfpLocation();
			var locationCopy = new ControllerSfpLocation(location);
			// Each copy changes a nested record reached through a getter. Since the originals keep
			// CHANNEL_TYPE_HOSTSIDE and 0, the copies did not share those nested objects.
			locationCopy.getChannelType().setValue(ChannelType.CHANNEL_TYPE_DRIVESIDE);
			var series = new DiscreteTimeSeriesDescriptor();
			var seriesCopy = new DiscreteTimeSeriesDescriptor(series);
			seriesCopy.getStreamType().setValue(2);

			Assert.Equal(ChannelType.CHANNEL_TYPE_HOSTSIDE, location.getChannelType().getValue());
			Assert.Equal(0, series.getStreamType().getValue());
		}

		[Fact]
		public void ReplyYieldsItsReturnCodeThroughReturnCodeType()
		{
			var handle = new DebugInfoHandle();
			handle.setValue(new byte[] { 1, 2, 3 });
			var info = new DebugInfo();
			info.setHandle(handle);
			info.setNumberOfChunks(3);
			var reply = new DebugInfoReturned();
			reply.setReturnCode(new ReturnCode(ReturnCode.RETCODE_OK));
			reply.setDebugInfo(info);

			// Typed as object, so that IsAssignableFrom checks the ReturnCodeType interface on the
			// decoded instance itself.
			object decoded = RoundTrip<DebugInfoReturned>(reply);

			Assert.Equal(ReturnCode.RETCODE_OK, Assert.IsAssignableFrom<ReturnCodeType>(decoded).getReturnCode().getValue());
			DebugInfo got = ((DebugInfoReturned)decoded).getDebugInfo();
			Assert.Equal(new byte[] { 1, 2, 3 }, got.getHandle().getValue());
			Assert.Equal(3, got.getNumberOfChunks());
		}
	}
}
