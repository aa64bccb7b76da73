/*
 * Tests the XDR streams directly, through PendingHost records and raw put/get calls. The tests
 * cover a round trip of nested records, arrays, strings and fixed opaque port names, and long runs
 * of values read back in order. Failures must come out as RPCError messages: XDR_UNDERFLOW on a
 * read past the end, and XDR_MAX_LENGTH when encoding an opaque of the wrong size. A length frame
 * lets PendingHost skip fields it does not know.
 */
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;
using Xunit;

namespace Tests
{
	public class XdrTests
	{
		/// <summary>
		/// Port names are fixed opaque data: 8-byte names round-trip, and a 7-byte one is refused
		/// on encode.
		/// </summary>
		private static SCSIInitiatorPortId FcPort(byte[] name)
		{
			var port = new SCSIInitiatorPortId();
			port.setIoInterfaceType(new IOInterfaceType(IOInterfaceType.IO_IF_FC));
			port.setPortName(name);
			return port;
		}

		private static PendingHost Host()
		{
			var label = new UserAssignedLabel();
			// Big-endian UTF-16 bytes for "h1".
			label.setValue(new byte[] { 0, (byte)'h', 0, (byte)'1' });
			var host = new PendingHost();
			host.setHostLabel(label);
			host.setHostType("Linux");
			host.setHostPortId(new[] { FcPort(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }), FcPort(new byte[] { 9, 9, 9, 9, 9, 9, 9, 9 }) });
			return host;
		}

		[Fact]
		public void RecordWithNestedRecordsArraysStringsAndOpaqueRoundTrips()
		{
			var xdros = new XDROutputStream();
			Host().xdrEncode(xdros);
			var decoded = new PendingHost();
			decoded.xdrDecode(new XDRInputStream(xdros.getMessage()));

			Assert.Equal(new byte[] { 0, (byte)'h', 0, (byte)'1' }, decoded.getHostLabel().getValue());
			Assert.Equal("Linux", decoded.getHostType());
			Assert.Equal(2, decoded.getHostPortId().Length);
			Assert.Equal(IOInterfaceType.IO_IF_FC, decoded.getHostPortId()[1].getIoInterfaceType().getValue());
			Assert.Equal(new byte[] { 9, 9, 9, 9, 9, 9, 9, 9 }, decoded.getHostPortId()[1].getPortName());
		}

		[Fact]
		public void ValuesCrossBufferBoundariesIntact()
		{
			var xdros = new XDROutputStream();
			for (int i = 0; i < 300; i++)
				xdros.putLong(0x0102030405060708L * i);
			xdros.putString("end");
			var xdris = new XDRInputStream(xdros.getMessage());
			for (int i = 0; i < 300; i++)
				Assert.Equal(0x0102030405060708L * i, xdris.getLong());
			Assert.Equal("end", xdris.getString());
		}

		[Fact]
		public void ReadingPastTheEndIsAnUnderflow()
		{
			var xdros = new XDROutputStream();
			// XDR pads a short to a 4-byte unit, so the first getInt succeeds and the second runs
			// out.
			xdros.putShort(7);
			var xdris = new XDRInputStream(xdros.getMessage());
			xdris.getInt();
			var e = Assert.Throws<RPCError>(() => xdris.getInt());
			Assert.Equal(RPCError.XDR_UNDERFLOW, e.getMessage());
		}

		[Fact]
		public void FixedOpaqueOfTheWrongLengthIsRefused()
		{
			var host = Host();
			host.setHostPortId(new[] { FcPort(new byte[7]) });
			// The wrong size is caught at encode time.
			var e = Assert.Throws<RPCError>(() => host.xdrEncode(new XDROutputStream()));
			Assert.Equal(RPCError.XDR_MAX_LENGTH, e.getMessage());
		}

		[Fact]
		public void DecoderThatKnowsFewerFieldsSkipsTheRestOfTheRecord()
		{
			var xdros = new XDROutputStream();
			// The frame holds the label, the type, a zero-length port array and one extra string.
			// PendingHost reads the first three and skips to the frame's end, so 42 is read next.
			int length = xdros.prepareLength();
			Host().getHostLabel().xdrEncode(xdros);
			xdros.putString("Linux");
			xdros.putInt(0);
			xdros.putString("a field from a newer peer");
			xdros.setLength(length);
			xdros.putInt(42);

			var xdris = new XDRInputStream(xdros.getMessage());
			var decoded = new PendingHost();
			decoded.xdrDecode(xdris);
			Assert.Equal("Linux", decoded.getHostType());
			Assert.Empty(decoded.getHostPortId());
			Assert.Equal(42, xdris.getInt());
		}
	}
}
