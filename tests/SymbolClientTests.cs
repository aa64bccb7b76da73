/*
 * Runs the SYMbol client against an in-process array controller that listens on loopback. The
 * fixture starts the controller once for the whole "Array" collection. Each test first discovers
 * the array's controller paths by world-wide name. It then passes one path to Connect, which
 * connects before it sets the password, and reads or changes the array through typed calls. Each
 * test closes its client in a finally block, so a failed assertion still releases the connection.
 */
using devmgr.sdksupport;
using devmgr.versioned.symbol;
using StandIn.Array;
using Xunit;

// Trace's settings and the SYMbol port are process-wide, so the test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>The array stand-in, served in-process on loopback at the SYMbol port.</summary>
	public sealed class ArrayFixture
	{
		/// <summary>
		/// The password the controller is built with. Connect passes it so that changes are
		/// accepted; any other string makes a change return RETCODE_AUTH_FAIL_PASSWORD.
		/// </summary>
		public const string Password = "secret";

		public readonly ArrayController Array = new ArrayController(Password);

		/// <summary>
		/// xUnit builds one instance for the "Array" collection, so the TCP listener starts once
		/// and serves every test in it.
		/// </summary>
		public ArrayFixture() => Array.startTCP(SYMbolAPIConstants.PORT);

		public static java.net.InetAddress Loopback => java.net.InetAddress.getByName("127.0.0.1");

		/// <summary>
		/// Parses the hex text into the world-wide-name bytes that discovery filters on.
		/// System.Convert.FromHexString throws FormatException on an odd length or a non-hex
		/// character.
		/// </summary>
		public static SAIdentifier ArrayId(string hex)
		{
			var sai = new SAIdentifier();
			sai.setWorldWideName(System.Convert.FromHexString(hex));
			return sai;
		}

		public static SYMbolClient Connect(AccessibleControllerPath path, string password)
		{
			var client = new SYMbolClient();
			client.connect(path);
			client.setClientPassword(password);
			return client;
		}
	}

	[CollectionDefinition("Array")]
	public class ArrayCollection : ICollectionFixture<ArrayFixture> { }

	[Collection("Array")]
	public class SymbolClientTests
	{
		/// <summary>
		/// Queries only the loopback address for controllers that belong to the array with this
		/// world-wide name.
		/// </summary>
		private static AccessibleControllerPath[] Discover(string hex) =>
			SYMbolClient.discoverControllers(new[] { ArrayFixture.Loopback }, ArrayFixture.ArrayId(hex));

		[Fact]
		public void DiscoversBothControllersOfTheArrayAndNoneOfAnother()
		{
			AccessibleControllerPath[] paths = Discover(ArrayController.ArrayIdHex);
			Assert.Equal(2, paths.Length);
			// The two paths must reach distinct controllers, told apart by their reference tokens.
			Assert.NotEqual(paths[0].getControllerRef().getRefToken(), paths[1].getControllerRef().getRefToken());
			// An identifier that no controller here belongs to yields an empty array rather than
			// an error.
			Assert.Empty(Discover("600000000000000000000000000000B2"));
		}

		[Fact]
		public void TypedCallsReadAndChangeTheArray()
		{
			SYMbolClient client = ArrayFixture.Connect(Discover(ArrayController.ArrayIdHex)[0], ArrayFixture.Password);
			try
			{
				// The label is saved first and written back afterwards, because the controller is
				// shared across the collection and later tests read the same array.
				string before = UnicodeTranslator.getString(client.getSAData().getStorageArrayLabel().getValue());
				Assert.Equal(ReturnCode.RETCODE_OK, client.setSAUserLabel(Label("Renamed")).getValue());
				Assert.Equal("Renamed", UnicodeTranslator.getString(client.getSAData().getStorageArrayLabel().getValue()));
				Assert.Equal(ReturnCode.RETCODE_OK, client.setSAUserLabel(Label(before)).getValue());

				ObjectBundle graph = client.getObjectGraph();
				// The two controllers, four drives and the "Logs" label of the second volume are
				// what ArrayController holds.
				Assert.Equal(2, graph.getController().Length);
				Assert.Equal(4, graph.getDrive().Length);
				Assert.Equal("Logs", UnicodeTranslator.getString(graph.getVolume()[1].getLabel().getValue()));
			}
			finally
			{
				client.close();
			}
		}

		[Fact]
		public void ChangeWithAWrongPasswordIsRefusedAndChangesNothing()
		{
			// Uses the second discovered path with a wrong password. Reads still succeed; only the
			// change is refused, and the label read back is unchanged.
			SYMbolClient client = ArrayFixture.Connect(Discover(ArrayController.ArrayIdHex)[1], "wrong");
			try
			{
				string before = UnicodeTranslator.getString(client.getSAData().getStorageArrayLabel().getValue());
				Assert.Equal(ReturnCode.RETCODE_AUTH_FAIL_PASSWORD, client.setSAUserLabel(Label("Hijacked")).getValue());
				Assert.Equal(before, UnicodeTranslator.getString(client.getSAData().getStorageArrayLabel().getValue()));
			}
			finally
			{
				client.close();
			}
		}

		/// <summary>
		/// Labels travel as the bytes from UnicodeTranslator.getBytes, which UtilitiesTests shows
		/// are big-endian UTF-16.
		/// </summary>
		private static UserAssignedLabel Label(string text)
		{
			var ual = new UserAssignedLabel();
			ual.setValue(UnicodeTranslator.getBytes(text));
			return ual;
		}
	}
}
