/*
 * Manages the local SQL Server Compact database file named by the connection string taken from
 * ControlPanel.Instance. VerifyDatabase is the entry point: a missing file is created and filled
 * from the CreateSchema script. An existing file is accepted only when the Version row of its
 * AppInfo table equals the version in the application settings. RunScript splits a script on GO
 * lines and runs the pieces in one transaction, rolling back at the first database error.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using System.IO;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using iTFF.WPF.Properties;

namespace iTFF.WPF.SQLCE {
    class DatabaseUtils {
        /// <summary>
        /// Copied once in the constructor; every method of this instance uses this value.
        /// </summary>
        private string _connectionString;

        public DatabaseUtils()
        {
            _connectionString = iTFF.WPF.CP.ControlPanel.Instance.SQLCeDatabaseConnectionString;
        }

        /// <summary>
        /// Any failure, such as a missing file or table or an unparsable value, yields new
        /// Version(), which is 0.0.
        /// </summary>
        public Version GetCurrentVersion()
        {
            Version version = null;
            try {
                using (SqlCeConnection connection = new SqlCeConnection(_connectionString))
                {
                    SqlCeCommand command = connection.CreateCommand();
                    command.CommandText = "SELECT Value FROM AppInfo WHERE Property = 'Version'";
                    connection.Open();
                    version = new Version((string)command.ExecuteScalar());
                }
            }
            catch (Exception) {
                version = new Version();
            }

            return version;
        }

        /// <summary>
        /// Returns true when every piece has run and been committed; a database failure surfaces as
        /// an exception, never as false.
        /// </summary>
        public bool RunScript(string script)
        {
            string[] commands = ParseScriptToCommands(script);
            SqlCeTransaction transaction = null;
            using (SqlCeConnection connection = new SqlCeConnection(_connectionString))
            {
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = connection;
                connection.Open();
                transaction = connection.BeginTransaction();
                command.Transaction = transaction;
                foreach (string commandString in commands)
                {
                    try
                    {
                        // Blank pieces are skipped, e.g. the empty last piece left after a
                        // trailing GO line.
                        if (commandString.Trim().Length > 0)
                        {
                            command.CommandText = commandString;
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (SqlCeException e)
                    {
                        // Rolls back every piece already run, then wraps the error together with
                        // the whole script and the failing piece.
                        transaction.Rollback();
                        throw new Exception(
                            String.Format("Unable to run Script:\\r\\n{0}\\r\\nFailed at\\r\\n{1}", script, commandString), e);
                    }
                }

                transaction.Commit();
                return true;
            }
        }

        private string[] ParseScriptToCommands(string strScript)
        {
            // The separator is GO alone on a line with CRLF on both sides, in any letter case;
            // e.g. "A\r\nGO\r\nB" yields ["A", "B"], while a GO between LF-only line ends stays
            // inside its piece.
            string[] splitStrings = Regex.Split(strScript, "\r\nGO\r\n", RegexOptions.IgnoreCase);
            return splitStrings;
        }

        public void CreateDatabase()
        {
            CreateDatabase(string.Empty);
        }

        public void CreateDatabase(string creationScripts)
        {
            using (SqlCeConnection conn = new SqlCeConnection(_connectionString))
            {
                // Database gives the file that the connection string names; an existing file is
                // kept, and the scripts still run on it.
                if (!File.Exists(conn.Database))
                {
                    using (SqlCeEngine engine = new SqlCeEngine(_connectionString))
                    {
                        engine.CreateDatabase();
                    }
                }
            }

            // An empty string, as the parameterless overload passes, only makes sure the file
            // exists.
            if (creationScripts.Trim().Length > 0)
            {
                RunScript(creationScripts);
            }
        }

        public void DeleteDatabase()
        {
            using (SqlCeConnection conn = new SqlCeConnection())
            {
                conn.ConnectionString = _connectionString;
                // Nothing happens when the file is absent.
                if (File.Exists(conn.Database))
                {
                    File.Delete(conn.Database);
                }
            }
        }

        private bool VerifyDatabaseExists()
        {
            bool returnValue = false;

            using (SqlCeConnection conn = new SqlCeConnection(_connectionString))
            {
                if (File.Exists(conn.Database))
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        protected VersionCheck CheckVersion(Version expectedVersion)
        {
            VersionCheck returnValue = VersionCheck.Failed;

            try
            {
                SqlCeConnection conn = new SqlCeConnection(_connectionString);
                using (conn)
                {
                    conn.Open();
                    SqlCeCommand cmd = new SqlCeCommand("SELECT Value from AppInfo WHERE Property = 'Version'", conn);
                    Version foundVersion = new Version((string)cmd.ExecuteScalar());

                    // Version compares component by component, and unset components count as
                    // lower: a stored "1.2" is less than an expected "1.2.0", so it reports
                    // OlderVersion.
                    if (foundVersion == expectedVersion)
                        returnValue = VersionCheck.Equal;
                    if (foundVersion > expectedVersion)
                        returnValue = VersionCheck.NewerVersion;
                    if (foundVersion < expectedVersion)
                        returnValue = VersionCheck.OlderVersion;
                }
            }
            catch (Exception)
            {
                // Any error, such as a missing table or an unparsable value, maps to Failed.
                returnValue = VersionCheck.Failed;
            }

            return returnValue;
        }

        public bool VerifyDatabase()
        {
            bool versionVerified = false;

            if (!VerifyDatabaseExists())
            {
                // A freshly created database counts as verified without its version being read.
                CreateDatabase(Scripts.Scripts.CreateSchema);
                versionVerified = true;
            }
            else
            {
                // The settings value is parsed outside CheckVersion's try, so a malformed setting
                // throws here instead of returning Failed.
                VersionCheck checkResult =
                    CheckVersion(new Version(Settings.Default.SQLCeDatabaseVersion));
                switch (checkResult)
                {
                    // Only Equal verifies; older, newer and unreadable versions all return false.
                    case VersionCheck.Failed:
                    case VersionCheck.OlderVersion:
                        versionVerified = false;
                        break;
                    case VersionCheck.Equal:
                        versionVerified = true;
                        break;
                    case VersionCheck.NewerVersion:
                        versionVerified = false;
                        break;
                }
            }

            return versionVerified;
        }
    }
}
