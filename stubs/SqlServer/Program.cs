// Stand-in for SQL Server for the SalesShop tests and runs: listens on 127.0.0.1:PORT, one thread a connection.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer PORT DATA_FOLDER");
            return 2;
        }
        string dir = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(dir);
        SQLitePCL.Batteries_V2.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new TdsConnection(client, dir).Run()) { IsBackground = true }.Start();
        }
    }
}
