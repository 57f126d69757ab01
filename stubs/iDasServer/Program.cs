// Stand-in for the iDas dispatch server: a console program that listens on 127.0.0.1 at the port given on its command line
// and answers as identity "iDasService" from a data file (default: iDasData.xml beside the program).
namespace iDasServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port;
			if(args.Length < 1 || !int.TryParse(args[0], out port))
			{
				System.Console.Error.WriteLine("usage: iDasServer PORT [DATAFILE]");
				return 2;
			}
			string dataFile = args.Length > 1 ? args[1] : System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "iDasData.xml");
			Ice.Communicator ic = Start(port, dataFile, System.Console.Out);
			System.Console.WriteLine("iDasServer listening on 127.0.0.1:" + port + ", data " + dataFile);
			ic.waitForShutdown();
			return 0;
		}

		// Starts the server; destroy() on the returned communicator stops it.
		public static Ice.Communicator Start(int port, string dataFile, System.IO.TextWriter log)
		{
			iDasServerI servant = new iDasServerI(dataFile, log);
			Ice.Communicator ic = Ice.Util.initialize();
			Ice.ObjectAdapter adapter = ic.createObjectAdapterWithEndpoints("iDasServer", "tcp -h 127.0.0.1 -p " + port);
			Ice.Identity id = new Ice.Identity();
			id.name = "iDasService";
			adapter.add(servant, id);
			adapter.activate();
			return ic;
		}
	}
}
