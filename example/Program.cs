// The library's example: discovers and connects to an array's controllers, prints the array's
// data, gathers a support bundle to a file and reads the bundle back.
// Usage: dotnet run --project example -- <address> <array id (hex WWN)> <array password> <output file>
using devmgr.sdksupport;
using devmgr.versioned.symbol;

public static class Program
{
	public static int Main(string[] args)
	{
		// Exit code 2 marks a wrong argument count. Every failure inside the try below returns 1
		// instead, so callers can tell the two apart.
		if (args.Length != 4)
		{
			System.Console.Error.WriteLine("usage: example <address> <array id (hex WWN)> <array password> <output file>");
			return 2;
		}
		try
		{
			// Only one address is used, for both discovery and the bundle gathering. A name that
			// does not resolve throws here and ends in exit code 1.
			java.net.InetAddress[] addresses = { java.net.InetAddress.getByName(args[0]) };
			var arrayId = new SAIdentifier();
			// Convert.FromHexString rejects an odd number of digits or a non-hex character with a
			// FormatException, which also lands in the catch below.
			arrayId.setWorldWideName(System.Convert.FromHexString(args[1]));

			AccessibleControllerPath[] paths = SYMbolClient.discoverControllers(addresses, arrayId);
			if (paths.Length == 0)
				throw new NoSuchArrayException("No controller of array " + args[1] + " answers at " + args[0]);
			var client = new SYMbolClient();
			// Only the first discovered path is connected; the other paths are only listed in the
			// output.
			client.connect(paths[0]);
			SAData sa = client.getSAData();
			ObjectBundle graph = client.getObjectGraph();
			client.close();
			System.Console.WriteLine("Array " + UnicodeTranslator.getString(sa.getStorageArrayLabel().getValue()) + " (" + sa.getManagementClassName() + ")");
			foreach (AccessibleControllerPath path in paths)
				System.Console.WriteLine("  controller " + SDKUtils.toHexNoSpaces(path.getControllerRef().getRefToken()) + " at " + path.getIPAddress());
			System.Console.WriteLine("  " + graph.getController().Length + " controllers, " + graph.getDrive().Length + " drives, " + graph.getVolume().Length + " volumes");
			foreach (Drive drive in graph.getDrive())
				System.Console.WriteLine("  drive " + SDKUtils.toHexNoSpaces(drive.getDriveRef().getRefToken()));
			foreach (Volume volume in graph.getVolume())
				System.Console.WriteLine("  volume " + UnicodeTranslator.getString(volume.getLabel().getValue()) + " " + SDKUtils.toHexNoSpaces(volume.getVolumeRef().getRefToken()));

			var gather = new GatherSupportData();
			gather.addProgressListener(new ProgressPrinter());
			// The gatherer is given the addresses, array id and password, not the client closed
			// above, and writes the bundle to the fourth argument's file.
			gather.collectSupportBundle(args[3], addresses, arrayId, args[2]);

			var reader = new SupportDataReader(args[3], java.util.ResourceBundle.getBundle("devmgr/sdksupport/SupportStrings"));
			System.Console.WriteLine("Bundle " + args[3] + ": management version " + reader.readMgmtVersion());
			// The iterator is untyped, so each element is cast to byte[]; an element of another
			// type would throw here.
			for (java.util.Iterator it = reader.enumerateControllers(); it.hasNext();)
				System.Console.WriteLine("  controller " + SDKUtils.toHexNoSpaces((byte[])it.next()));
			reader.close();
			return 0;
		}
		catch (System.Exception e)
		{
			System.Console.Error.WriteLine(java.lang.Throwable.instancehelper_toString(e));
			return 1;
		}
	}

	private sealed class ProgressPrinter : GatherSupportProgressListener
	{
		public void updateProgress(SAIdentifier arrayId, int progress, string message) =>
			System.Console.WriteLine("  [" + progress + "%] " + message);
	}
}
