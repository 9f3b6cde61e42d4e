using Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Data
{
    /// <summary>
    /// Bulk-loads member records in one stored procedure call. Errors are caught and stored in the
    /// properties below instead of thrown, so callers must check CodigoError after each call.
    /// </summary>
    public class NewSocioDAC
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
        public NewSocioDAC()
        {
            cnnString = "";
            MsgNativo = "";
            MsgUsuario = "";
            CodigoError = 0;
        }

        /// <summary>
        /// Metodo que inserta datos de Socios en forma rápida
        /// </summary>
        /// <param name="socios">Socios a insertar</param>
        public void ins_socios_new_full(List<NewSocio> socios)
        {
            // A call that succeeds reports no error left by an earlier one.
            CodigoError = 0;
            MsgUsuario = "";
            MsgNativo = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(cnnString))
                {
                    using (SqlCommand cmd = new SqlCommand("sp_i_socios_new_full", cnn))
                    {
                        //Creo la tabla para pasar a procedure por medio de parámetro                  
                        DataTable tabla = Utiles.ArmarDataTable<NewSocio>(socios);

                        //Agrego y desgloso los parámetros del procedure
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // ListadoSocios is passed as a structured parameter; the procedure's table
                        // type must match NewSocio's property names, order and types as produced
                        // by ArmarDataTable.
                        cmd.Parameters.AddWithValue("ListadoSocios", tabla).SqlDbType = System.Data.SqlDbType.Structured;

                        //Ejecuto el command                    
                        cnn.Open();
                        cmd.ExecuteNonQuery();

                        tabla = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The same code 20 covers every failure here, from building the table through
                // opening the connection and running the procedure.
                CodigoError = 20;
                MsgUsuario = "Error al insertar datos de Socios";
                MsgNativo = ex.Message;
            }

        }

    }
}
