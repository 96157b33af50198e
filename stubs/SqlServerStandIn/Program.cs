// Stand-in for SQL Server (for local runs and tests), written for this project.
// Usage: dotnet SqlServerStandIn.dll --port N --db FILE.sqlite [--schema schema.sql] [--parent PID]
// With --parent it ends when process PID has ended (the tests start it so).
// Listens on 127.0.0.1:N, speaks TDS to System.Data.SqlClient and keeps the data in SQLite.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
	static class Program
	{
		static int Main(string[] args)
		{
			int port = -1, parent = 0;
			string dbFile = null, schemaFile = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = int.Parse(args[i + 1]);
				else if (args[i] == "--db") dbFile = args[i + 1];
				else if (args[i] == "--schema") schemaFile = args[i + 1];
				else if (args[i] == "--parent") parent = int.Parse(args[i + 1]);
				else return Usage();
			}
			if (port < 0 || dbFile == null || args.Length % 2 != 0) return Usage();

			bool isNew = !File.Exists(dbFile) || new FileInfo(dbFile).Length == 0;
			var db = new Database(dbFile);
			if (schemaFile != null && (isNew || db.IsEmpty()))
			{
				BatchResult r = db.Execute(Database.TranslateSchema(File.ReadAllText(schemaFile)), null);
				if (r.Error != null)
				{
					Console.Error.WriteLine("schema " + schemaFile + ": " + r.Error);
					return 1;
				}
			}

			if (parent > 0) new Thread(() => WaitForParent(parent)) { IsBackground = true }.Start();

			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			for (ushort spid = 51; ; spid = (ushort)(spid == 32767 ? 51 : spid + 1))
			{
				TcpClient client = listener.AcceptTcpClient();
				client.NoDelay = true;
				ushort id = spid;
				new Thread(() =>
				{
					try
					{
						using (client) new TdsSession(client.GetStream(), db, id).Run();
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("connection " + id + ": " + e.Message);
					}
				}) { IsBackground = true }.Start();
			}
		}

		static void WaitForParent(int pid)
		{
			try
			{
				while (true)
				{
					Process.GetProcessById(pid).Dispose();
					Thread.Sleep(1000);
				}
			}
			catch (ArgumentException)
			{
				Environment.Exit(0);
			}
		}

		static int Usage()
		{
			Console.Error.WriteLine("usage: SqlServerStandIn --port N --db FILE.sqlite [--schema schema.sql] [--parent PID]");
			return 2;
		}
	}
}
