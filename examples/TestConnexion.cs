/*
 * Prints a SQL Server connection test result from four command-line arguments.
 */
#:project ../src/SELTETIX/Snacking
Console.WriteLine(QUARANIA.COL_SNACK_TEST_SQLSERV.TestSqlConnexionBorneSQLserver(args[0], args[1], args[2], args[3]));
