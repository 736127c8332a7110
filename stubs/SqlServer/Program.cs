// Stand-in for Microsoft SQL Server: listens for TDS clients and keeps the data in a SQLite file.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SqlServerStub;

string address = "127.0.0.1", dbPath = null;
int port = 0;
var scripts = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    string a = args[i];
    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{a} needs a value");
    switch (a)
    {
        case "--port": port = int.Parse(Next()); break;
        case "--db": dbPath = Next(); break;
        case "--script": scripts.Add(Next()); break;
        case "--address": address = Next(); break;
        default: Console.Error.WriteLine($"unknown argument {a}"); return 2;
    }
}
if (port <= 0 || dbPath == null)
{
    Console.Error.WriteLine("usage: SqlServerStub --port N --db FILE.sqlite [--script schema.sql ...] [--address 127.0.0.1]");
    return 2;
}

var shared = new Shared { DbPath = Path.GetFullPath(dbPath) };
bool isNew = !File.Exists(shared.DbPath) || new FileInfo(shared.DbPath).Length == 0;
Session.InitDatabase(shared);
if (isNew && scripts.Count > 0)
{
    string failure = RunScripts(shared, scripts);
    if (failure != null)
    {
        Console.Error.WriteLine(failure);
        foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(shared.DbPath + f);
        return 1;
    }
}

var listener = new TcpListener(IPAddress.Parse(address), port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on {address}:{port}, database {shared.DbPath}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new TdsConnection(client.GetStream(), shared).Run()) { IsBackground = true }.Start();
}

static string RunScripts(Shared shared, List<string> files)
{
    using var s = new Session(shared, 1) { Database = "master" };
    var o = new ScriptOut();
    s.Begin(null);
    // Scripts are cut into batches only at lines that hold nothing but GO, with an optional
    // semicolon; unlike sqlcmd, a line such as "GO 2" is not taken as a separator and stays inside
    // the batch.
    foreach (var file in files)
        foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim().Length == 0) continue;
            s.Execute(batch, null, o);
            if (o.Failure != null) { s.Rollback(null); return $"{file}: {o.Failure.Message} (error {o.Failure.Number})\n{batch.Trim()}"; }
        }
    s.Commit(null);
    return null;
}

sealed class ScriptOut : IOut
{
    public SqlError Failure;
    public void Rows(List<Col> cols, List<object[]> rows) { }
    public void Done(byte curCmd, long count, bool hasCount) { }
    public void Error(SqlError e) => Failure = e;
    public void TxEnv(byte type, long id) { }
}
