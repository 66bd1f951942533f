// Stand-in for Microsoft SQL Server: listens on 127.0.0.1 and serves each TDS client on its own thread.
// Arguments: the port (1433 by default) and the Npgsql connection string of the PostgreSQL server
// (default: the environment variable SQLSERVER_POSTGRES); the client's Initial Catalog names the database.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string postgres = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SQLSERVER_POSTGRES");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client.GetStream(), postgres).Run()) { IsBackground = true }.Start();
        }
    }
}
