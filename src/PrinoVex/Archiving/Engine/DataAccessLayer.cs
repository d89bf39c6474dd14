/*
 * Builds INSERT, UPDATE, DELETE and SELECT statements as text from a table name, field arrays and
 * value arrays, and runs them against SQL Server, Oracle or SQLite through the ADO.NET interfaces.
 * Each public operation creates a fresh provider-specific connection and command from the stored
 * connection string and StoreType. It then opens the connection, executes the statement and closes
 * the connection in a finally block. The private factories branch on the same StoreType, so within
 * one call the connection, command and adapter come from the same provider. Most failures are
 * logged through a shared log4net logger and reported as false or null.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Text;
using log4net;

#endregion Using Directives

namespace PrinoVex.Archiving.Engine
{
    /// <summary>
    /// One instance is bound to one connection string; the provider can be switched later through
    /// DatabaseType, but the connection string stays the same.
    /// </summary>
    public class DataAccessLayer
    {
        #region Private Variables

        /// <summary>
        /// Selects which provider classes the factory methods instantiate; SQLite maps to the
        /// Finisar.SQLite classes.
        /// </summary>
        public enum StoreType
        {
            SqlServer,
            Oracle,
            SQLite
        }

        /// <summary>
        /// Static and named with an empty string, so every instance writes to the same logger.
        /// </summary>
        public static ILog m_objLogFile = log4net.LogManager.GetLogger("");
        /// <summary>
        /// The SQLite initializer is always overwritten by the only constructor.
        /// </summary>
        private StoreType m_DatabaseType = StoreType.SQLite;
        private string m_ConnectionString = null;

        #endregion Private Variables
        #region Public Functions

        //-------------------------------------------------------
        public DataAccessLayer(string ConnectString, StoreType Database)
        {
            m_ConnectionString = ConnectString;
            m_DatabaseType = Database;

            // Loads log4net settings from the application configuration file on every
            // construction, before any method logs.
            log4net.Config.XmlConfigurator.Configure();
        }
        //-----------------------------------------------------------------

        public StoreType DatabaseType
        {
            get
            {
                return m_DatabaseType;
            }
            // Changing the type affects only connections, commands and adapters created
            // afterwards; the connection string is not changed to match.
            set
            {
                m_DatabaseType = value;
            }
        }

        //-------------------------------------------------------
        private IDbConnection getConnection()
        {
            try
            {
                IDbConnection connection = null;
                // Returns an unopened connection; callers open and close it. For a StoreType value
                // outside the three members no branch runs and null is returned.
                if (m_DatabaseType == DataAccessLayer.StoreType.SqlServer)
                    connection = new SqlConnection(m_ConnectionString);
                else if (m_DatabaseType == StoreType.SQLite)
                    connection = new Finisar.SQLite.SQLiteConnection(m_ConnectionString);
                else if (m_DatabaseType == StoreType.Oracle)
                    connection = new OracleConnection(m_ConnectionString);

                return connection;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getConnection    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        //-------------------------------------------------------
        private IDbCommand getCommand(string CmdText, IDbConnection Connection)
        {
            try
            {
                IDbCommand command = null;
                // The casts require Connection to be the class that getConnection makes for the
                // same StoreType; any other connection throws InvalidCastException, which is
                // logged and turned into null.
                if (m_DatabaseType == StoreType.SqlServer)
                    command = new SqlCommand(CmdText, (SqlConnection)Connection);
                else if (m_DatabaseType == StoreType.SQLite)
                    command = new Finisar.SQLite.SQLiteCommand(CmdText, (Finisar.SQLite.SQLiteConnection)Connection);
                else if (m_DatabaseType == StoreType.Oracle)
                    command = new OracleCommand(CmdText, (OracleConnection)Connection);

                return command;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getCommand    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }
        //-------------------------------------------------------
        private IDataAdapter getDataAdapter(IDbCommand command)
        {
            try
            {
                IDataAdapter adapter = null;
                // Each adapter takes the command as its select command, so Fill runs that
                // command's text.
                if (m_DatabaseType == StoreType.SqlServer)
                    adapter = new SqlDataAdapter((SqlCommand)command);
                else if (m_DatabaseType == StoreType.SQLite)
                    adapter = new Finisar.SQLite.SQLiteDataAdapter((Finisar.SQLite.SQLiteCommand)command);
                else if (m_DatabaseType == StoreType.Oracle)
                    adapter = new OracleDataAdapter((OracleCommand)command);

                return adapter;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getDataAdapter    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        //-------------------------------------------------------
        private static string escapeValue(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil and can sit inside a quoted SQL
            // literal; null passes through, and the callers emit NULL for it themselves.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        //-------------------------------------------------------
        /// Creates the specified record in the table
        public bool CreateRecord(string tableName, string[] fields, string[] data)
        {
            try
            {
                // PrepareInsertQuery rethrows its errors into this catch, so the caller sees false
                // both for bad input and for a statement that affected no rows.
                StringBuilder query = PrepareInsertQuery(tableName, fields, data);
                return ExecuteQuery(query);
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  CreateRecord    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return false;
        }

        //-------------------------------------------------------
        ///Prepares the Query for inserting the record
        public StringBuilder PrepareInsertQuery(string tableName, string[] fields, string[] data)
        {
            StringBuilder query = new StringBuilder(100);
            try
            {
                int qty;
                string strFields = null;
                string strValues = null;
                // fields and data are walked in parallel, so data needs at least as many entries
                // as fields; an empty fields array leaves strFields null and the Substring call
                // below throws.
                for (int i = 0; i < fields.Length; i++)
                {
                    strFields = strFields + fields[i] + " ,";

                    // A value is written unquoted only when it parses as an int and prints back
                    // identically: "5" and "-3" stay bare, while "05", "+5" and "5.0" are quoted
                    // as text. A null value fails the parse and becomes NULL.
                    if (int.TryParse(data[i], out qty) && qty.ToString() == data[i])
                    {
                        strValues = strValues + data[i] + ",";
                    }
                    else
                    {
                        strValues = strValues + (data[i] == null ? "NULL" : "'" + escapeValue(data[i]) + "'") + " ,";
                    }
                }
                // Each loop step leaves a trailing comma, and cutting one character removes it.
                // With fields {NAME, QTY}, data {a'b, 5} and table docs, strFields becomes "NAME
                // ,QTY " and strValues "'a''b' ,5", giving INSERT INTO DOCS(NAME ,QTY )
                // values('a''b' ,5).
                strFields = strFields.Substring(0, strFields.Length - 1);
                strFields += ") values(";
                strValues = strValues.Substring(0, strValues.Length - 1);

                // Table names are upper-cased here and in the other builders, while field names
                // are kept as given.
                query.Append("INSERT INTO " + tableName.ToUpper() + "(");
                query.Append(strFields + strValues + ")");

                return query;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  prepareInsertQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message);
                // Unlike PrepareUpdateQuery, this builder rethrows after logging, so direct
                // callers must handle the exception.
                throw e;
            }
        }
        /// <summary>
        /// Replaces data[i] in place with the string obtained by encoding it to UTF-8 and decoding
        /// it again; null and empty entries are left as they are.
        /// </summary>
        private void utf8Encoding(string[] data, int i)
        {
            try
            {
                if (!(data[i] == "") && (data[i] != null))
                {
                    byte[] utf8Bytes = System.Text.Encoding.UTF8.GetBytes(data[i]);
                    data[i] = System.Text.Encoding.UTF8.GetString(utf8Bytes);
                }
                return;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  utf8Encoding    ->  " + e.StackTrace + Environment.NewLine + e.Message);
                throw e;
            }
        }

        //-------------------------------------------------------
        ///Updates the table
        public bool UpdateRecord(string tableName, string[] fields, string[] data, string id)
        {
            // Declared outside the try so the catch can append the statement text to the log
            // entry.
            StringBuilder query = null;

            try
            {
                // PrepareUpdateQuery returns null instead of throwing; ExecuteQuery then fails on
                // the null, logs it and returns false.
                query = PrepareUpdateQuery(tableName, fields, data, id);
                return ExecuteQuery(query);
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  UpdateRecord    ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + query);
            }
            return false;
        }

        //-------------------------------------------------------
        //To Execute the specified database command
        public bool ExecuteQuery(StringBuilder query)
        {
            IDbCommand command = null;
            IDbConnection connection = null;
            try
            {
                connection = getConnection();
                command = getCommand(query.ToString(), connection);
                connection.Open();
                // Success means at least one row was affected; a statement that matches no rows
                // returns false like a failure, so the result cannot tell the two apart.
                if (command.ExecuteNonQuery() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + query);
            }
            finally
            {
                // Runs on every path, including the returns inside the try; the State check skips
                // connections that never opened.
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();
            }
            return false;
        }

        //-------------------------------------------------------
        ///Prepares the Query for updating the record
        public StringBuilder PrepareUpdateQuery(string tableName, string[] fields, string[] data, string id)
        {
            StringBuilder sbaseQuery = new StringBuilder(100);
            try
            {
                sbaseQuery.Append("UPDATE " + tableName.ToUpper() + " SET ");
                int qty;
                for (int i = 0; i < fields.Length; i++)
                {
                    // Uses the same integer test as PrepareInsertQuery to decide between a bare
                    // number, NULL and a quoted literal.
                    if (int.TryParse(data[i], out qty) && qty.ToString() == data[i])
                    {
                        sbaseQuery.Append(fields[i] + " =  " + data[i] + "  ,");
                    }
                    else
                    {
                        sbaseQuery.Append(fields[i] + " = " + (data[i] == null ? "NULL" : "'" + escapeValue(data[i]) + "'") + " ,");
                    }
                }
                // The builder is rebuilt without the last character, which is the comma after the
                // final assignment. With fields {A, B}, data {7, null}, id "ID = 3" and table t,
                // the result is UPDATE T SET A =  7  ,B = NULL  WHERE ID = 3.
                string squery = sbaseQuery.ToString();
                sbaseQuery = new StringBuilder("");
                sbaseQuery.Append(squery.Substring(0, (squery.Length - 1)));

                // id is appended verbatim as the whole WHERE condition, not as a key value; when
                // it is null the statement has no WHERE clause and updates every row.
                if (id != null)
                {
                    sbaseQuery.Append(" WHERE " + id);
                }
                return sbaseQuery;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareUpdateQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        //-------------------------------------------------------
        ///Deletes the specified record from the table
        public bool DeleteRecord(string tableName, string id)
        {
            StringBuilder query = new StringBuilder(100);
            IDbCommand command = null;
            IDbConnection connection = null;
            // The statement is built before the try, so a null tableName throws
            // NullReferenceException to the caller instead of being logged. A null id produces no
            // WHERE clause, so every row is deleted.
            query.Append("DELETE FROM  " + tableName.ToUpper());
            if (id != null)
            {
                query.Append(" WHERE " + id);
            }
            try
            {
                connection = getConnection();
                command = getCommand(query.ToString(), connection);
                connection.Open();

                if (command.ExecuteNonQuery() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  DeleteRecord    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();
            }
            return false;
        }

        //-------------------------------------------------------
        ///Reads the specified record from the table
        public DataSet ReadRecord(string tableName, string[] fields, string filter)
        {
            DataSet data = null;
            IDataAdapter adapter = null;
            IDbCommand command = null;
            IDbConnection connection = null;

            // prepareReadQuery logs and returns null on failure; that null then fails inside the
            // try below, and ReadRecord returns null.
            StringBuilder query = prepareReadQuery(tableName, fields, filter);
            try
            {
                connection = getConnection();
                connection.Open();
                command = getCommand(query.ToString(), connection);
                adapter = getDataAdapter(command);
                data = new DataSet();
                // Fill copies the rows into a disconnected DataSet, so the returned data stays
                // usable after the finally block closes the connection.
                adapter.Fill(data);
                return data;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  ReadRecord    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();
            }
            return null;
        }

        //-------------------------------------------------------
        private static StringBuilder prepareReadQuery(string tableName, string[] fields, string filter)
        {
            try
            {
                StringBuilder query = new StringBuilder(100);
                // DISTINCT collapses duplicate rows. For fields {ID, NAME}, table docs and filter
                // "ID > 5", the result is SELECT DISTINCT ID,NAME FROM DOCS WHERE ID > 5.
                query.Append("SELECT DISTINCT ");


                // Each part is skipped when null, so a null fields array, table name or filter
                // drops that piece from the text.
                if (fields != null)
                {
                    query.Append(string.Join(",", fields));
                }
                if (tableName != null)
                {
                    query.Append(" FROM " + tableName.ToUpper());
                }
                if (filter != null)
                {
                    query.Append(" WHERE " + filter);
                }
                return query;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareReadQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        #endregion Public Functions


    }



}
