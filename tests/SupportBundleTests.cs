using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using devmgr.sdksupport;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;
using StandIn.Array;
using Xunit;

namespace Tests
{
	[Collection("Array")]
	public class SupportBundleTests
	{
		private sealed class Progress : GatherSupportProgressListener
		{
			public readonly List<(int Percent, string Message)> Updates = new List<(int, string)>();

			public void updateProgress(SAIdentifier arrayId, int progress, string message) => Updates.Add((progress, message));
		}

		/// <summary>One gather from the stand-in array, shared by the tests of its file.</summary>
		private static readonly Lazy<(int Result, Progress Progress, string File)> Gathered = new Lazy<(int, Progress, string)>(() =>
		{
			string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "support-bundle.zip");
			var progress = new Progress();
			var gather = new GatherSupportData();
			gather.addProgressListener(progress);
			int result = gather.collectSupportBundle(file, new[] { ArrayFixture.Loopback }, ArrayFixture.ArrayId(ArrayController.ArrayIdHex), ArrayFixture.Password);
			return (result, progress, file);
		});

		private readonly ArrayFixture fixture;

		public SupportBundleTests(ArrayFixture fixture) => this.fixture = fixture;

		[Fact]
		public void GatherRecordsEveryAnsweredCallInAZipAndGoesOnPastUnservedOnes()
		{
			var (result, progress, file) = Gathered.Value;
			// collectSupportBundle gives 1 on success and -1 when the file cannot be written (see
			// the missing-folder test).
			Assert.Equal(1, result);
			Assert.Equal(0, progress.Updates[0].Percent);
			Assert.Equal((100, "Support data collection done..."), progress.Updates[^1]);
			// A procedure the array does not serve is reported with its reason at that step's
			// percentage, and the gather goes on.
			Assert.Contains((43, "Drive diagnostics - Collection failed, Reason:PROC_UNAVAILABLE"), progress.Updates);
			Assert.Contains((95, "ESM State Capture  - Completed."), progress.Updates);

			using ZipArchive zip = ZipFile.OpenRead(file);
			XElement root = XDocument.Load(zip.GetEntry("support-bundle.xml").Open()).Root;
			Assert.Equal(SYMbolAPIConstants.MANAGEMENT_CLASS, (string)root.Attribute("MgmtVersion"));
			int[] answered = { 39, 40, 42, 43, 44, 51, 54, 79, 100, 102, 117, 141, 143, 153, 165, 173, 190, 199, 262 };
			Assert.Equal(answered, root.Elements("PROC").Select(p => (int)p.Attribute("CallNumber")).OrderBy(n => n));
		}

		[Fact]
		public void ReaderAnswersTheRecordedCallsOfBothControllers()
		{
			var reader = new SupportDataReader(Gathered.Value.File, java.util.ResourceBundle.getBundle("devmgr/sdksupport/SupportStrings"));
			try
			{
				Assert.Equal(SYMbolAPIConstants.MANAGEMENT_CLASS, reader.readMgmtVersion());
				var controllers = new List<byte[]>();
				for (java.util.Iterator it = reader.enumerateControllers(); it.hasNext();)
					controllers.Add((byte[])it.next());
				// Both sides are turned into sorted hex strings, so controllers compare by token
				// value and not by order.
				string[] expected = SYMbolClient.discoverControllers(new[] { ArrayFixture.Loopback }, ArrayFixture.ArrayId(ArrayController.ArrayIdHex))
					.Select(p => System.Convert.ToHexString(p.getControllerRef().getRefToken())).OrderBy(h => h).ToArray();
				Assert.Equal(expected, controllers.Select(System.Convert.ToHexString).OrderBy(h => h));

				// The recorded result is the whole RPC reply; the SAData follows its header.
				XDRInputStream reply = Stream(reader.fetchCommandResult(controllers[0], SYMbolAPIClientV1.PROC_getSAData, null));
				// Reading the RPCMsg moves the stream past the reply header to the SAData.
				new RPCMsg().xdrDecode(reply);
				var saData = new SAData();
				saData.xdrDecode(reply);
				Assert.Equal(fixture.Array.Label, UnicodeTranslator.getString(saData.getStorageArrayLabel().getValue()));

				// Drive log data was never answered, so the bundle holds nothing for it and the
				// reader gives null.
				Assert.Null(reader.fetchCommandResult(controllers[0], SYMbolAPIClientV1.PROC_getDriveLogData, null));

				// The query for both controllers, sent once after the per-controller ones, belongs to neither.
				var both = new SocCommandDescriptor();
				both.setCommand(new SocCommand(SocCommand.SOC_GET_EXPANSION_TRAYS));
				var os = new XDROutputStream();
				both.xdrEncode(os);
				// The encoded descriptor is the argument the result is looked up by, so it must
				// match byte for byte the one the gather sent.
				byte[] arg = new byte[os.getMessage().getMessageSize()];
				os.getMessage().copyData(arg);
				foreach (byte[] controller in controllers)
					Assert.NotNull(reader.fetchCommandResult(controller, SYMbolAPIClientV1.PROC_getSocErrorStatistics, arg));
			}
			finally
			{
				// Closed in finally so the zip is released even when an assertion fails.
				reader.close();
			}
		}

		[Fact]
		public void GatherIntoAFolderThatDoesNotExistReportsTheXmlError()
		{
			var progress = new Progress();
			var gather = new GatherSupportData();
			gather.addProgressListener(progress);
			string file = Path.Combine(Path.GetTempPath(), "no-such-folder", "support-bundle.zip");
			Assert.Equal(-1, gather.collectSupportBundle(file, new[] { ArrayFixture.Loopback }, ArrayFixture.ArrayId(ArrayController.ArrayIdHex), ArrayFixture.Password));
			// Writing fails after collection, so the last update is the 99% step and no completion
			// update follows.
			Assert.Equal((99, "Writing file"), progress.Updates[^1]);
		}

		[Fact]
		public void GatherForAnArrayNoControllerHasThrows()
		{
			// An id that no controller at the loopback address reports makes the gather throw
			// instead of returning an error code.
			Assert.Throws<NoSuchArrayException>(() => new GatherSupportData().collectSupportBundle(Path.Combine(Path.GetTempPath(), "none.zip"), new[] { ArrayFixture.Loopback }, ArrayFixture.ArrayId("600000000000000000000000000000B2")));
		}

		private static XDRInputStream Stream(byte[] bytes)
		{
			// Puts the whole byte array in one buffer so it can be read back as an XDR stream.
			var iov = new XDRMessageIOV();
			iov.addLastBuffer(bytes, bytes.Length);
			return new XDRInputStream(iov);
		}
	}
}
