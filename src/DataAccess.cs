using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace KernelDev.DataAccess
{
    /// <summary>
    /// One call: the stored procedure in CommandText, the parameters it takes in ProcParamters
    /// ("@A,@B") and a value added under each of those names.
    /// </summary>
    public class DbParamters
    {
        internal readonly Dictionary<string, (object Value, SqlDbType Type)> Values = new Dictionary<string, (object, SqlDbType)>(StringComparer.OrdinalIgnoreCase);

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public string ProcParamters { get; set; }

        // The procedure declares the parameter with this length, so the database refuses a
        // longer value rather than storing it cut.
        public void Add(string name, object value, int size)
        {
            Values[name] = (value, SqlDbType.VarChar);
        }

        public void Add(string name, object value, SqlDbType type)
        {
            Values[name] = (value, type);
        }
    }

    /// <summary>
    /// Runs the calls of a business-rule object against its database through MySqlConnector. The
    /// connection string is read from VELNERO_DB, else it is that of the database db/setup.sh makes.
    /// </summary>
    public class DbAccess : IDisposable
    {
        private MySqlConnection connection;
        private MySqlCommand command;

        public void Excute(DbParamters parameters)
        {
            PrepareCall(parameters);
            command.ExecuteNonQuery();
        }

        public DataTable DataTable(DbParamters parameters)
        {
            PrepareCall(parameters);
            return DataTable();
        }

        /// <summary>
        /// Opens the connection where it is closed and binds each name of ProcParamters to the value
        /// added under it; the procedure's parameters are matched by name, not by position.
        /// </summary>
        public void PrepareCall(DbParamters parameters)
        {
            if (connection == null)
                connection = new MySqlConnection(Environment.GetEnvironmentVariable("VELNERO_DB")
                    ?? "Server=localhost;Database=velnero;User ID=velnero;Password=velnero");
            if (connection.State != ConnectionState.Open)
                connection.Open();
            command = new MySqlCommand(parameters.CommandText, connection) { CommandType = parameters.CommandType };
            foreach (string name in parameters.ProcParamters.Split(','))
            {
                var (value, type) = parameters.Values[name.Trim().TrimStart('@')];
                // An empty date means no date.
                if (type == SqlDbType.DateTime && value is string text && text.Length == 0)
                    value = null;
                command.Parameters.AddWithValue(name.Trim(), value ?? DBNull.Value);
            }
        }

        public void RegisterOutParameter(string name, SqlDbType type, int size)
        {
            command.Parameters.Add(new MySqlParameter(name, type == SqlDbType.BigInt ? MySqlDbType.Int64 : MySqlDbType.VarChar, size)
            {
                Direction = ParameterDirection.Output
            });
        }

        public DataTable DataTable()
        {
            DataTable table = new DataTable();
            new MySqlDataAdapter(command).Fill(table);
            return table;
        }

        public long GetInt64(string name)
        {
            return Convert.ToInt64(command.Parameters["@" + name].Value);
        }

        public string GetString(string name)
        {
            return Convert.ToString(command.Parameters["@" + name].Value);
        }

        public void Dispose()
        {
            connection?.Close();
        }
    }
}
