// Test environment: a temporary Mono registry holding the settings of settings/registry, and
// the SQL Server stand-in (stubs/SqlServerStandIn) on a free port with a new database loaded
// from db/schema.sql. Started once for the whole run.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class TestEnv
    {
        public static readonly string Root = FindRoot();
        public static string Dir;
        public static string InstallDir;
        public static int Port;
        static Process server;

        /// <summary>Call first in every test class: starts the environment once.</summary>
        public static void Start() { }

        static TestEnv()
        {
            Dir = Path.Combine(Path.GetTempPath(), "ilight-tests-" + Guid.NewGuid().ToString("N"));
            InstallDir = Path.Combine(Dir, "install");
            Directory.CreateDirectory(Path.Combine(InstallDir, "REQ"));
            Port = FreePort();

            string values = File.ReadAllText(Path.Combine(Root, "settings/registry/LocalMachine/software/wow6432node/i_lance/i_light_total/values.xml"))
                .Replace(">14330<", ">" + Port + "<")
                .Replace(">/tmp/ilight/install<", ">" + InstallDir + "<");
            string regDir = Path.Combine(Dir, "registry/LocalMachine/software/wow6432node/i_lance/i_light_total");
            Directory.CreateDirectory(regDir);
            File.WriteAllText(Path.Combine(regDir, "values.xml"), values);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Dir, "registry"));
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");

            string dll = Directory.GetFiles(Path.Combine(Root, "stubs/SqlServerStandIn/bin"), "SqlServerStandIn.dll", SearchOption.AllDirectories).First();
            server = Process.Start(new ProcessStartInfo("dotnet",
                string.Format("\"{0}\" --port {1} --db \"{2}\" --schema \"{3}\" --parent {4}", dll, Port, Path.Combine(Dir, "db.sqlite"), Path.Combine(Root, "db/schema.sql"), Process.GetCurrentProcess().Id))
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
        }

        /// <summary>Connection string of the stand-in, the same the programs build from the registry.</summary>
        public static string ConnectionString
        {
            get { return string.Format("Data Source=127.0.0.1,{0};Initial Catalog=ILIGHT;User ID=sa;Password=ilight;", Port); }
        }

        /// <summary>Runs SQL with @p0, @p1, ... bound to args; returns the affected row count.</summary>
        public static int Exec(string sql, params object[] args)
        {
            using (SqlConnection c = new SqlConnection(ConnectionString))
            {
                c.Open();
                return Command(c, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>Rows of a query, each value as text (NULL as null).</summary>
        public static List<string[]> Query(string sql, params object[] args)
        {
            List<string[]> rows = new List<string[]>();
            using (SqlConnection c = new SqlConnection(ConnectionString))
            {
                c.Open();
                using (SqlDataReader r = Command(c, sql, args).ExecuteReader())
                    while (r.Read())
                        rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? null : r.GetValue(i).ToString()).ToArray());
            }
            return rows;
        }

        /// <summary>Empties the tables a test fills.</summary>
        public static void Clear(params string[] tables)
        {
            foreach (string t in tables) Exec("DELETE FROM " + t);
        }

        static SqlCommand Command(SqlConnection c, string sql, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        /// <summary>
        /// Runs the action while every modal window it opens (message boxes, dialogs) is answered
        /// with the given result; returns the text of each one, caption and message.
        /// </summary>
        public static List<string> AnswerDialogs(DialogResult answer, Action action)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (before.Contains(f) || !f.Modal || !f.Visible) continue;
                        seen.Add(f.Text + ": " + string.Join(" ", AllText(f)));
                        f.DialogResult = answer;
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>Calls a form's event handler (sender null, empty arguments).</summary>
        public static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, Any).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>A list's rows, each as the texts of its columns.</summary>
        public static string[][] Rows(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static IEnumerable<string> AllText(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Label || child is TextBox) yield return child.Text;
                foreach (string t in AllText(child)) yield return t;
            }
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "db/schema.sql"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }
    }
}
