// A stand-in for SQL Server that hands every statement to SQLite, for this project's jobs and
// tests. Start: dotnet run --project stubs/SqlServer -- --port N --database FILE
using SqlServer;

var port = 14333;
var database = "pos.db";
for (var i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    else if (args[i] == "--database") database = args[i + 1];
}
using var server = new TdsServer(database, port);
server.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{server.Port} with SQLite file {Path.GetFullPath(database)}; Ctrl+C stops it.");
var stop = new ManualResetEventSlim();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
stop.Wait();
