using Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Data
{
    /// <summary>
    /// Bulk-loads horse records through one stored procedure call. Failures are never rethrown;
    /// callers must check CodigoError, MsgUsuario and MsgNativo after the call, which each call
    /// sets anew.
    /// </summary>
    public class NewCaballoDAC
    {
            /// <summary>
            /// Lectura/Escritura la cadena de conexion
            /// </summary>
            public string cnnString { get; set; }

        /// <summary>
        /// Lectura/Escritura Mensaje de nativo del error
        /// </summary>
        public string MsgNativo { get; set; }

        /// <summary>
        /// Lectura/Escritura Mensaje para el usuario del error
        /// </summary>
        public string MsgUsuario { get; set; }

        /// <summary>
        /// Lectura/Escritura Código de SQL Exception
        /// </summary>
        public int CodigoError { get; set; }

        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public NewCaballoDAC()
        {
            cnnString = "";
            MsgNativo = "";
            MsgUsuario = "";
            CodigoError = 0;
        }

        /// <summary>
        /// Metodo que inserta datos de Caballos en forma rápida
        /// </summary>
        /// <param name="caballos">Caballos a insertar</param>
        public void ins_caballos_new_full(List<NewCaballo> caballos)
        {
            // A call that succeeds reports no error left by an earlier one.
            CodigoError = 0;
            MsgUsuario = "";
            MsgNativo = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(cnnString))
                {
                    using (SqlCommand cmd = new SqlCommand("sp_i_caballos_new_full", cnn))
                    {
                        //Creo la tabla para pasar a procedure por medio de parámetro                  
                        DataTable tabla = Utiles.ArmarDataTable<NewCaballo>(caballos);

                        //Agrego y desgloso los parámetros del procedure
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // The procedure expects a table-valued parameter named ListadoCaballos;
                        // its table type must match the column names and order of NewCaballo's
                        // properties as built by ArmarDataTable.
                        cmd.Parameters.AddWithValue("ListadoCaballos", tabla).SqlDbType = System.Data.SqlDbType.Structured;

                        //Ejecuto el command                    
                        cnn.Open();
                        // The whole list goes in one call, so an empty list still opens a
                        // connection and runs the procedure with zero rows.
                        cmd.ExecuteNonQuery();

                        tabla = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Code 20 is set for any failure, including a bad connection string or an error
                // while building the table, not only SQL errors.
                CodigoError = 20;
                MsgUsuario = "Error al insertar datos de Caballos";
                MsgNativo = ex.Message;
            }

        }
        
    }
}
