/*
 * Provides the shared plumbing for data-access classes: each protected Execute helper gets the
 * connection string, builds a command of the given type with optional parameters, runs it and
 * returns a row count, a filled DataSet or DataTable, a live reader, or a single value. The
 * connection string is the last line of Server.txt beside the executable, reread on every call, so
 * editing the file takes effect on the next query. Every helper but ExecuteReader opens and
 * disposes its own connection in a using block.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ParkingPrj.DataAccessLayer
{
    public class DALBase
    {
        /// <summary>
        /// Static, so one value is shared across every instance and subclass in the process.
        /// </summary>
        public static String ReciveCardData = "";

         private string ConnectionString
         {
             get
             {
                 return Server();
             }
         } 
        /// <summary>
        /// Only the last line counts: with lines A then B, the loop overwrites lastLine on each
        /// pass and returns B. A missing file makes the StreamReader constructor throw
        /// FileNotFoundException.
        /// </summary>
        private string Server()
        {
            string path = (Application.StartupPath.ToString() + @"\" + "Server.txt");
            string line;
            string lastLine = "";
            System.IO.StreamReader file =new System.IO.StreamReader(path);
            while ((line = file.ReadLine()) != null) 
            {
                lastLine = line;
            }
            file.Close();
            return lastLine;
        }
        protected int ExecuteNoneQuery(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand command = new SqlCommand();
                
                command.Connection = connection;
                command.CommandType = commandType;
                command.CommandText = commandText;

                // A caller passing null, as Card.SelectAll does, yields a null array rather than
                // an empty one, and AddRange would throw on null.
                if (commandParameters != null)
                    command.Parameters.AddRange(commandParameters);

                connection.Open();

                int rowsAffected = command.ExecuteNonQuery();

                connection.Close();

                return rowsAffected;
            }
        }

        protected DataSet ExecuteDataset(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlDataAdapter da = new SqlDataAdapter(commandText, connection);

                DataSet ds = new DataSet();

                da.SelectCommand.CommandType = commandType;

                if (commandParameters != null)
                    da.SelectCommand.Parameters.AddRange(commandParameters);

                connection.Open();

                // The connection is already open, so Fill leaves it open instead of opening and
                // closing it itself; each result set from the procedure becomes one table in ds.
                da.Fill(ds);

                connection.Close();

                return ds;
            }
        }

        protected DataTable ExecuteDataTable(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlDataAdapter da = new SqlDataAdapter(commandText, connection);

                DataTable dt = new DataTable();

                da.SelectCommand.CommandType = commandType;

                if (commandParameters != null)
                    da.SelectCommand.Parameters.AddRange(commandParameters);

                connection.Open();

                // Filling a DataTable keeps only the first result set; any further result sets the
                // procedure returns are dropped.
                da.Fill(dt);

                connection.Close();

                return dt;
            }
        }

        /// <summary>
        /// The connection is not disposed here. CommandBehavior.CloseConnection closes it when the
        /// caller closes or disposes the reader, so the caller must always do so. If ExecuteReader
        /// throws, no reader exists and the connection is closed here.
        /// </summary>
        protected SqlDataReader ExecuteReader(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
                SqlConnection connection = new SqlConnection(ConnectionString);

                SqlCommand command = new SqlCommand();

                command.Connection = connection;
                command.CommandType = commandType;
                command.CommandText = commandText;

                if (commandParameters != null)
                    command.Parameters.AddRange(commandParameters);

                connection.Open();

                try
                {
                    return  command.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch
                {
                    connection.Close();
                    throw;
                }
        }

        protected object ExecuteScaler(CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand command = new SqlCommand();

                command.Connection = connection;
                command.CommandType = commandType;
                command.CommandText = commandText;

                if (commandParameters != null)
                    command.Parameters.AddRange(commandParameters);

                connection.Open();

                // ExecuteScalar yields the first column of the first row, null when no rows come
                // back and DBNull.Value when that cell is SQL NULL, so callers must handle both
                // before casting.
                object result = command.ExecuteScalar();

                connection.Close();

                return result;
            }
        }
    }
}
