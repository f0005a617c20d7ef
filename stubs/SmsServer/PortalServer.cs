// Stand-in for the SMS portal server: accepts the program's TCPMessage requests on 127.0.0.1,
// answers each from its own SQLite database, and "sends" SMS through a gateway stand-in that
// prints them. Scheduled messages are sent when due.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lanbefen.SMSProtal.Communication;
using Mono.Data.Sqlite;

namespace SmsServer
{
    public partial class PortalServer
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(PortalServer).Assembly.Location);

        readonly object dbLock = new object();
        readonly SqliteConnection db;
        readonly TextWriter console;
        TcpListener listener;
        Timer dueTimer;

        public PortalServer(string dbPath, TextWriter console)
        {
            this.console = TextWriter.Synchronized(console);
            bool fresh = !File.Exists(dbPath);
            db = new SqliteConnection("Data Source=" + dbPath + ";Version=3;");
            db.Open();
            if (fresh)
            {
                Exec(File.ReadAllText(Path.Combine(Folder, "schema.sql")));
                Exec(File.ReadAllText(Path.Combine(Folder, "seed.sql")));
            }
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            dueTimer = new Timer(_ => SendDue(), null, 0, 5000);
        }

        public void Stop()
        {
            dueTimer.Dispose();
            listener.Stop();
            lock (dbLock) db.Close();
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { } // listener stopped
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    stream.ReadTimeout = 30000;
                    TCPCommon common = new TCPCommon();
                    TCPMessage request = new TCPMessage();
                    common.ReadTCPMessage(request, stream);
                    common.SendTCPMessage(Answer(request), stream);
                }
                catch (Exception ex)
                {
                    console.WriteLine("[server] connection failed: " + ex.Message);
                }
            }
        }

        TCPMessage Answer(TCPMessage request)
        {
            TCPMessage response = new TCPMessage();
            response.Header.CommandType = request.Header.CommandType;
            response.Header.ResponseResult = "1";
            try
            {
                lock (dbLock)
                {
                    Handle(request.Header.CommandType, request.Header.ResponseMsg ?? "", response);
                }
            }
            catch (Exception ex)
            {
                response = new TCPMessage();
                response.Header.CommandType = "ERROR";
                response.Header.ResponseMsg = ex.Message;
                console.WriteLine("[server] {0}: {1}", request.Header.CommandType, ex.Message);
            }
            return response;
        }

        // ---- database: every statement takes its values as parameters @p0, @p1, ...

        SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, db);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
            }
            return cmd;
        }

        DataSet Query(string sql, params object[] args)
        {
            DataSet ds = new DataSet();
            using (SqliteCommand cmd = Command(sql, args))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        int Exec(string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        object Scalar(string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        // ---- gateway stand-in: prints every SMS; numbers that are not 11-digit mobiles fail

        bool Gateway(string to, string text)
        {
            bool ok = to.Length == 11 && to[0] == '1' && ulong.TryParse(to, out ulong _);
            console.WriteLine("[gateway] {0} {1} -> {2}: {3}", DateTime.Now.ToString("HH:mm:ss"), ok ? "sent" : "FAILED", to, text);
            return ok;
        }

        void SendDue()
        {
            try
            {
                lock (dbLock)
                {
                    DataTable due = Query("SELECT ID, PHONE, SDESTTERMID, SMSGCONTENT, SVALIDTIME FROM SmsTiming WHERE SVALIDTIME <= @p0",
                        Now()).Tables[0];
                    foreach (DataRow row in due.Rows)
                    {
                        Record(row["PHONE"].ToString(), row["SDESTTERMID"].ToString(), row["SMSGCONTENT"].ToString(), row["SVALIDTIME"].ToString());
                        Exec("DELETE FROM SmsTiming WHERE ID = @p0", row["ID"]);
                    }
                }
            }
            catch (Exception ex)
            {
                console.WriteLine("[server] scheduled sending failed: " + ex.Message);
            }
        }

        /// <summary>sends one SMS of an account through the gateway and keeps it in the sent records</summary>
        void Record(string phone, string to, string text, string time)
        {
            string status = Gateway(to, text) ? "0" : "F";
            Exec("INSERT INTO SmsSent (PHONE, SDESTTERMID, SMSGCONTENT, SVALIDTIME, STATUS) VALUES (@p0, @p1, @p2, @p3, @p4)",
                phone, to, text, time, status);
        }

        static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
