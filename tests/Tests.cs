/*
 * Starts a local stub server, checks that the correct password connects and a wrong one does not,
 * then returns the failure count.
 */
#:project ../src/SELTETIX/Snacking
var server = System.Diagnostics.Process.Start("node", "stubs/sqlserver.js 14331 tester pass1 snack");
Thread.Sleep(1000);
bool Open(string password) => QUARANIA.COL_SNACK_TEST_SQLSERV.TestSqlConnexionBorneSQLserver("127.0.0.1,14331", "snack", "tester", password);
// Failures are counted when "pass1" fails to connect or "wrong" connects, so the total is 0 to 2.
int failed = (Open("pass1") ? 0 : 1) + (Open("wrong") ? 1 : 0);
server.Kill();
Console.WriteLine($"{2 - failed} passed, {failed} failed");
return failed;
