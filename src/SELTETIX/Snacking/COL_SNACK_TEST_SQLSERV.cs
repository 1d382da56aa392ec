/*
 * Reports whether a SQL Server database can be reached with a SQL login: it builds a connection
 * string from the four arguments, tries to open a connection, and returns true on success or false
 * on any exception.
 */
using System;
using System.Resources;

namespace QUARANIA
{
    public static class COL_SNACK_TEST_SQLSERV
    {
        public static bool TestSqlConnexionBorneSQLserver(string datasource, string database, string username, string password)  // Teste l'accès à une base de données SqlServer
        {
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            // Null arguments are passed to the builder as empty strings.
            builder.DataSource = datasource ?? string.Empty;
            builder.InitialCatalog = database ?? string.Empty;
            builder.PersistSecurityInfo = true;
            builder.UserID = username ?? string.Empty;
            builder.Password = password ?? string.Empty;
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(builder.ConnectionString))
            {
                // Any exception from Open gives false, so a wrong server, database or login all
                // look the same to the caller.
                try
                {
                    cn.Open();
                    return true;
                }
                catch (Exception)
                { return false; }
            }
        }
    }
}
