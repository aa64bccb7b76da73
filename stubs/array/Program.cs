// Stand-in for a storage-array controller (a device that is not rebuilt here): serves the
// SYMbol program over TCP on 127.0.0.1 for one small in-memory array until it is stopped.
// Usage: dotnet run --project stubs/array -- [port] <array password>
using devmgr.versioned.symbol;

namespace StandIn.Array
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = args.Length > 1 ? int.Parse(args[0]) : SYMbolAPIConstants.PORT;
			string password = args.Length > 0 ? args[args.Length - 1] : "";
			var controller = new ArrayController(password);
			controller.startTCP(port);
			System.Console.WriteLine("Array " + ArrayController.ArrayIdHex + " (\"" + controller.Label + "\") serving on 127.0.0.1:" + port + "; Ctrl+C stops it.");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
			return 0;
		}
	}
}
