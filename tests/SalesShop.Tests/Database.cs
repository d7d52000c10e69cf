using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SalesShop.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free port of this machine with an
    /// empty data folder, points DataBase.con at it, and sets the database up as the start does.
    /// </summary>
    public sealed class Database : IDisposable
    {
        readonly Process server;
        public readonly string ConnectionString;

        public Database()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent folders from the test binary's folder until one holds
            // SalesShop.csproj; the server DLL path below is built from it.
            while (!File.Exists(Path.Combine(root, "SalesShop.csproj")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Port 0 makes the OS pick a free port; the listener is stopped so the server process
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The folder name includes the port, so a folder left by an earlier run on the same
            // port is deleted first and the server starts empty.
            string data = Path.Combine(Path.GetTempPath(), "salesshop-tests-" + port);
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Directory.CreateDirectory(data);
            server = Process.Start(new ProcessStartInfo("dotnet", $"{root}/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll {port} {data}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // If the process ends without printing "listening", ReadLine gives null, the
            // comparison with false is then false, and the loop still stops.
            while (server.StandardOutput.ReadLine()?.Contains("listening") == false) { }
            ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=SalesShop;User ID=sa;Password=salesshop;Encrypt=False;MultipleActiveResultSets=True";
            // The printer's pages and PDFsharp's fonts, as the start sets them up.
            PrinterPageUnit.Install();
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
            DataBase.con = new SqlConnection(ConnectionString);
            new DataBase().db();
            Program.ApplySchema();
            new Script().Scripts();
            new StateScript().StateScripts();
        }

        public static object Scalar(string sql, params (string name, object value)[] parameters)
        {
            var cmd = new SqlCommand(sql, DataBase.con);
            foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value);
            return cmd.ExecuteScalar();
        }

        public static int Execute(string sql, params (string name, object value)[] parameters)
        {
            var cmd = new SqlCommand(sql, DataBase.con);
            foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value);
            return cmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; that case
            // is ignored so disposal does not fail.
            try { server.Kill(); } catch (InvalidOperationException) { }
        }
    }

    /// <summary>
    /// ICollectionFixture makes xUnit create one Database for all classes marked [Collection("db")]
    /// and dispose it after the last of them.
    /// </summary>
    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
