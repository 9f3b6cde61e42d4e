/*
 * Builds stored-procedure commands, each on its own new connection taken from the settings, and
 * runs them with values assigned by position. The procedimiento method adds @RETURN_VALUE first,
 * so the values that llenar, ejecutar and escalar receive map to parameter 1 onward. The abierto
 * method opens the connection around ExecuteNonQuery or ExecuteScalar and closes it in finally.
 * The llenar method leaves that to SqlDataAdapter.Fill, which opens and closes a closed
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace pelrero.pelreroDataSetTableAdapters
{
    /// <summary>
    /// Crea y ejecuta los comandos de los table adapters: cada uno es un procedimiento almacenado
    /// con @RETURN_VALUE como parametro 0, y un valor null se envia como DBNull.
    /// </summary>
    internal static class ComandosPelrero
    {
        internal static SqlCommand procedimiento(string nombre, params SqlParameter[] parametros)
        {
            // The connection is not disposed here; it only gets closed after each execution.
            SqlCommand command = new SqlCommand("dbo." + nombre, new SqlConnection(Properties.Settings.Default.pelreroConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
            command.Parameters.AddRange(parametros);
            return command;
        }

        private static void asignar(SqlCommand command, object[] valores)
        {
            for (int i = 0; i < valores.Length; i++)
            {
                // Values go to Parameters[i + 1]. For example, {5, null} sets parameter 1 to 5 and
                // parameter 2 to DBNull. A longer array throws, and a shorter one leaves the
                // remaining parameters with their earlier values.
                command.Parameters[i + 1].Value = valores[i] ?? DBNull.Value;
            }
        }

        internal static int llenar(SqlCommand command, DataTable dataTable, bool clearBeforeFill, params object[] valores)
        {
            asignar(command, valores);
            // With clearBeforeFill false, Fill adds its rows to those already in the table.
            if (clearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        internal static int ejecutar(SqlCommand command, params object[] valores)
        {
            return abierto(command, valores, c => c.ExecuteNonQuery());
        }

        /// <summary>
        /// Sin filas, o con un valor NULL, devuelve DBNull.Value.
        /// </summary>
        internal static object escalar(SqlCommand command, params object[] valores)
        {
            return abierto(command, valores, c => c.ExecuteScalar() ?? DBNull.Value);
        }

        private static T abierto<T>(SqlCommand command, object[] valores, Func<SqlCommand, T> ejecucion)
        {
            asignar(command, valores);
            // The connection is opened only here, and it is closed in finally even when the
            // execution throws, so the same command can run again.
            command.Connection.Open();
            try
            {
                return ejecucion(command);
            }
            finally
            {
                command.Connection.Close();
            }
        }
    }
}
