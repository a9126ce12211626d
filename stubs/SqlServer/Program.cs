/*Stand-in untuk SQL Server: bicara TDS 7.4 secukupnya untuk System.Data.SqlClient milik Mono di 127.0.0.1:1433,
  setiap statement diteruskan ke SQLite. Argumen: file schema, file database (schema dijalankan kalau file belum ada)*/
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

bool fresh = !File.Exists(args[1]);
SqliteConnection db = new SqliteConnection("Data Source=" + args[1]);
db.Open();
if (fresh) new SqliteCommand(File.ReadAllText(args[0]), db).ExecuteNonQuery();
TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => { using (client) Serve(client.GetStream()); }).Start();
}

void Serve(Stream s)
{
    try
    {
        while (true)
        {
            /*pesan = paket-paket sampai status bit 0x01*/
            MemoryStream msg = new MemoryStream();
            byte[] head = new byte[8];
            do
            {
                s.ReadExactly(head);
                byte[] body = new byte[(head[2] << 8 | head[3]) - 8];
                s.ReadExactly(body);
                msg.Write(body);
            } while ((head[1] & 1) == 0);
            byte[] m = msg.ToArray();

            BinaryWriter w = new BinaryWriter(new MemoryStream());
            if (head[0] == 0x12) w.Write(Convert.FromHexString("00000B00060100110001FF10001000000002"));
            // A login packet gets the same fixed reply every time, and no credentials are checked
            // as SQL Server would.
            if (head[0] == 0x10) w.Write(Convert.FromHexString("E3080007050904D0003400AD0A0001740000040010001000FD000000000000000000000000"));
            if (head[0] == 0x01) Execute(w, Encoding.Unicode.GetString(m[BitConverter.ToInt32(m)..]), []);
            if (head[0] == 0x03) Rpc(w, m);

            /*jawaban dalam paket tipe 0x04 sampai 4096 byte, yang terakhir status 0x01*/
            byte[] reply = ((MemoryStream)w.BaseStream).ToArray();
            int i = 0;
            do
            {
                int n = Math.Min(4088, reply.Length - i);
                s.Write([4, (byte)(i + n == reply.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 1, 0]);
                s.Write(reply, i, n);
                i += n;
            } while (i < reply.Length);
        }
    }
    catch (Exception) { } /*client menutup socket*/
}

/*sp_executesql: @stmt, @params, lalu parameter bernama (NVARCHAR atau DATETIMN)*/
void Rpc(BinaryWriter w, byte[] m)
{
    int p = BitConverter.ToInt32(m) + 6;
    List<(string, object)> values = new List<(string, object)>();
    while (p < m.Length)
    {
        string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
        p += 2 + m[p] * 2;
        object value = DBNull.Value;
        if (m[p] == 0x6F)
        {
            if (m[p + 2] > 0) value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p + 3)).AddMilliseconds(BitConverter.ToUInt32(m, p + 7) / 0.3);
            p += 3 + m[p + 2];
        }
        else
        {
            // Any parameter that is not DATETIMN is read as NVARCHAR, so other parameter types
            // that SQL Server accepts are not decoded here.
            int n = BitConverter.ToUInt16(m, p + 8);
            p += 10;
            if (n != 0xFFFF)
            {
                value = Encoding.Unicode.GetString(m, p, n);
                p += n;
            }
        }
        values.Add((name, value));
    }
    Execute(w, (string)values[0].Item2, values.Skip(2));
}

void Execute(BinaryWriter w, string sql, IEnumerable<(string, object)> parameters)
{
    // All clients share one SQLite connection and run one statement at a time, so sessions are not
    // kept apart as they are on SQL Server.
    lock (db)
    try
    {
        using SqliteCommand command = new SqliteCommand(sql, db);
        foreach ((string name, object value) in parameters) command.Parameters.AddWithValue(name, value);
        using SqliteDataReader reader = command.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            w.Write((byte)0xFD); w.Write(0x10); w.Write((long)reader.RecordsAffected);
            return;
        }
        /*COLMETADATA: setiap kolom NVARCHAR(4000)*/
        w.Write((byte)0x81); w.Write((short)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(Convert.FromHexString("000000000900E7401F0904D00034"));
            w.Write((byte)reader.GetName(i).Length); w.Write(Encoding.Unicode.GetBytes(reader.GetName(i)));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                byte[] b = reader.IsDBNull(i) ? null : Encoding.Unicode.GetBytes(reader.GetString(i));
                w.Write((ushort)(b == null ? 0xFFFF : b.Length));
                if (b != null) w.Write(b);
            }
        }
        w.Write((byte)0xFD); w.Write(0xC10010); w.Write(rows);
    }
    catch (SqliteException e)
    {
        /*ERROR (class 16) lalu DONE dengan status error*/
        byte[] b = Encoding.Unicode.GetBytes(e.Message);
        // The error number sent is SQLite's error code, not a SQL Server error number.
        w.Write((byte)0xAA); w.Write((short)(14 + b.Length)); w.Write(e.SqliteErrorCode); w.Write((byte)1); w.Write((byte)16);
        w.Write((short)(b.Length / 2)); w.Write(b); w.Write((short)0); w.Write(1);
        w.Write((byte)0xFD); w.Write(2); w.Write(0L);
    }
}
