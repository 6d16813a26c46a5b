// Stands in for SQL Server: a TDS server on 127.0.0.1 that runs the T-SQL it receives on SQLite,
// one file <data>/<database>.db per database (master.db holds master).
// Start: mono SqlServerStandIn.exe --port 14330 --data /tmp/sqldata
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Server
    {
        public static string DataDir;
        static int spids = 50;
        static readonly object gate = new object();
        static readonly Dictionary<string, int> generations = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// The names tempdb, model and msdb all resolve to master in this stub, unlike SQL Server,
        /// where each is a database of its own with its own objects.
        /// </summary>
        static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

        static int Main(string[] args)
        {
            int port = 14330; string data = "sqldata";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") data = args[++i];
            }
            Start(port, data);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", databases in " + DataDir);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static string PathOf(string name) => Path.Combine(DataDir, name + ".db");

        public static IEnumerable<string> Databases() =>
            Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension)
                .Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);

        /// <summary>The database's name as stored, "master" for the system databases, null when there is none.</summary>
        public static string Find(string name) =>
            SystemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase) ? "master" : Databases().FirstOrDefault(d => d.Equals(name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Counts re-creations of a database, so sessions re-attach a file dropped and made anew.</summary>
        public static int Generation(string name) { lock (gate) return generations.TryGetValue(name, out int g) ? g : 0; }

        public static void Create(string name)
        {
            lock (gate) { File.WriteAllBytes(PathOf(name), new byte[0]); generations[name] = Generation(name) + 1; }
        }

        /// <summary>DROP DATABASE deletes the file; sp_detach_db keeps it as name.db.detached.</summary>
        public static void Remove(string name, bool keep)
        {
            lock (gate)
            {
                if (keep) { File.Delete(PathOf(name) + ".detached"); File.Move(PathOf(name), PathOf(name) + ".detached"); }
                else File.Delete(PathOf(name));
                generations[name] = Generation(name) + 1;
            }
        }

        public static TcpListener Start(int port, string dataDir)
        {
            DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(DataDir);
            if (!File.Exists(PathOf("master"))) File.WriteAllBytes(PathOf("master"), new byte[0]);
            Catalog.RegisterFunctions();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }      // the listener was stopped
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(TcpClient client)
        {
            var w = new TokenWriter();
            Session s = null;
            try
            {
                client.NoDelay = true;
                var ch = new TdsChannel(client.GetStream());
                while (true)
                {
                    var msg = ch.Read(out byte type, out byte status);
                    if (type == 0x12) { ch.Send(4, Tds.PreLoginResponse()); continue; }
                    if (type == 0x10)
                    {
                        s = new Session(w, Interlocked.Increment(ref spids));
                        try { s.Login(Login.Parse(msg)); }
                        catch (SqlError e) { w.Error(e.Number, e.Class, e.Message); w.EndResponse(TokenWriter.DONE, 2); ch.Send(4, w.Take()); return; }
                        ch.Send(4, w.Take());
                        continue;
                    }
                    // An attention message only gets a DONE carrying the attention flag: this loop
                    // finishes each request before it reads the next message, so nothing is ever
                    // cancelled, unlike SQL Server, which stops the running request.
                    if (type == 0x06) { w.Done(TokenWriter.DONE, 0x20, 0, 0); w.EndResponse(TokenWriter.DONE, 0); ch.Send(4, w.Take()); continue; }
                    if (s == null) return;
                    if ((status & 0x08) != 0) s.Reset((status & 0x10) != 0);
                    if (type == 0x01)
                    {
                        int skip = BitConverter.ToInt32(msg, 0);
                        s.Batch(Encoding.Unicode.GetString(msg, skip, msg.Length - skip));
                    }
                    else if (type == 0x03)
                    {
                        var ps = new List<RpcParam>();
                        string name;
                        try { name = new TdsReader(msg).ReadRpc(ps); }
                        catch (SqlError e) { w.Error(e.Number, e.Class, e.Message); w.EndResponse(TokenWriter.DONEPROC, 2); ch.Send(4, w.Take()); continue; }
                        s.Rpc(name, ps);
                    }
                    else if (type == 0x0E) s.Transaction(msg);
                    else return;
                    ch.Send(4, w.Take());
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { s?.Dispose(); client.Close(); }
        }
    }
}
