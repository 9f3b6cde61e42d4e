// Stand-in for SQL Server: a small TDS server (MS-TDS 7.4, no encryption) that the program's
// System.Data.SqlClient (Mono) talks to. Each client connection gets its own MariaDB connection
// (MySqlConnector) opened with the login's user, password and database; stored procedure calls
// (RPC) run there as CALL name(?, ...) and SQL batches as they are. Nothing is canned.
// Usage: SqlServer [port [mariadb-host:port]]   (defaults: 1433, 127.0.0.1:3306)
using System.Net;
using System.Net.Sockets;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string[] maria = (args.Length > 1 ? args[1] : "127.0.0.1:3306").Split(':');
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SqlServer stand-in on 127.0.0.1:{port}, MariaDB at {maria[0]}:{maria[1]}");
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new Session(client, maria[0], uint.Parse(maria[1])).Run()) { IsBackground = true }.Start();
}
