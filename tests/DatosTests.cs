/*
 * Runs the data layer's bulk inserts and the SqlClient classes against a test database that speaks
 * MariaDB's SQL, and checks whole rows read back through Prueba.Consulta. Each insert test calls
 * its DAC twice, so that the second batch both adds a new key and overwrites one from the first.
 * Each then repeats with a connection string whose password is swapped, to check the error code
 * and messages. The other two tests open a SqlConnection themselves. One creates a procedure and
 * checks the return value, the column types and nulls; the other checks that a server error
 * surfaces as SqlException and the connection still works.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Data;
using Entidades;
using Xunit;

// Test classes run one after another: Mono 6.8 (arm64) sometimes crashes the test host when two
// threads load assembly references at once (seen with this class beside LibreriasTests).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreroTests
{
    /// <summary>004_Data's bulk loads and the SQL Server stand-in's rules, against pelrero_pruebas.</summary>
    public class DatosTests
    {
        static readonly string Cadena = Prueba.Cadena;
        /// <summary>
        /// Replace changes the string only if Prueba.Cadena holds exactly "Password=pelrero".
        /// Otherwise CadenaMala equals Cadena and the error-20 assertions below fail.
        /// </summary>
        static readonly string CadenaMala = Prueba.Cadena.Replace("Password=pelrero", "Password=otra");

        static DataTable Consulta(string sql) => Prueba.Consulta(sql);

        [Fact]
        public void InsCaballosNewFull_InsertaYActualizaPorCodigo_YConClaveMalaDaError20()
        {
            var dac = new NewCaballoDAC { cnnString = Cadena };
            // Loads CB-2 as "Viejo" first, so the later "Renovado" row shows that an existing
            // codigo is updated rather than duplicated.
            dac.ins_caballos_new_full(new List<NewCaballo> { new NewCaballo { codigo = "CB-2", nombre = "Viejo", id_sexo = 1 } });
            dac.ins_caballos_new_full(new List<NewCaballo>
            {
                new NewCaballo { codigo = "CB-1", nombre = "Ñandú", criadero = "Santa Isabel", propietario = "José Pérez",
                                 id_sexo = 2, EnteRegistrador = "FNR", OrigenDato = "ws", UltimaModificacion = 1700000000000 },
                new NewCaballo { codigo = "CB-2", nombre = "Renovado", corral = "Los Quillayes", id_sexo = 3, UltimaModificacion = 5 },
            });
            Assert.Equal(0, dac.CodigoError);
            var t = Consulta("SELECT codigo, nombre, criadero, propietario, id_sexo, corral, ente_registrador, origen_dato, ultima_modificacion FROM caballo WHERE codigo LIKE 'CB-%' ORDER BY codigo");
            Assert.Equal(2, t.Rows.Count);
            // ItemArray is compared element by element with Equals, so types must match exactly: 2
            // is an int, and ultima_modificacion is a long (1700000000000 is beyond int range),
            // hence the L suffixes.
            Assert.Equal(new object[] { "CB-1", "Ñandú", "Santa Isabel", "José Pérez", 2, DBNull.Value, "FNR", "ws", 1700000000000L }, t.Rows[0].ItemArray);
            // String properties never set arrive as DBNull, not as empty strings.
            Assert.Equal(new object[] { "CB-2", "Renovado", DBNull.Value, DBNull.Value, 3, "Los Quillayes", DBNull.Value, DBNull.Value, 5L }, t.Rows[1].ItemArray);

            var mala = new NewCaballoDAC { cnnString = CadenaMala };
            mala.ins_caballos_new_full(new List<NewCaballo> { new NewCaballo { codigo = "CB-3" } });
            // With a refused login the DAC does not throw: it sets CodigoError 20, a fixed
            // MsgUsuario and the server's own text in MsgNativo.
            Assert.Equal(20, mala.CodigoError);
            Assert.Equal("Error al insertar datos de Caballos", mala.MsgUsuario);
            Assert.StartsWith("Access denied for user 'pelrero'", mala.MsgNativo);
        }

        [Fact]
        public void InsSociosNewFull_InsertaYActualizaPorId_YConClaveMalaDaError20()
        {
            var dac = new NewSocioDAC { cnnString = Cadena };
            // Socios are keyed by id_socio: id 11 is loaded as "Antes" so the second batch can
            // overwrite it with "Después".
            dac.ins_socios_new_full(new List<NewSocio> { new NewSocio { id_socio = 11, rut = 1, dv = "9", nombre = "Antes" } });
            dac.ins_socios_new_full(new List<NewSocio>
            {
                new NewSocio { id_socio = 10, rut = 12345678, dv = "K", nombre = "Juan", apellido1 = "Muñoz", apellido2 = "Soto",
                               id_club = 4, id_sexo = 1, numero_socio = "A-10", tipo_corredor = "P", EnteRegistrador = "FNR",
                               OrigenDato = "ws", UltimaModificacion = 99 },
                new NewSocio { id_socio = 11, rut = 7654321, dv = "1", nombre = "Después", id_club = 5, id_sexo = 2 },
            });
            Assert.Equal(0, dac.CodigoError);
            var t = Consulta("SELECT id_socio, rut, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor, " +
                             "sancionado, ultima_modificacion, ente_registrador, origen_dato FROM socio WHERE id_socio IN (10, 11) ORDER BY id_socio");
            Assert.Equal(2, t.Rows.Count);
            // sancionado is set on neither object yet reads 0. Here ultima_modificacion is an int,
            // unlike caballo's long.
            Assert.Equal(new object[] { 10, 12345678, "K", "Juan", "Muñoz", "Soto", 4, 1, "A-10", "P", 0, 99, "FNR", "ws" }, t.Rows[0].ItemArray);
            // Where the object set nothing, sancionado and ultima_modificacion read 0 while the
            // unset text columns read DBNull.
            Assert.Equal(new object[] { 11, 7654321, "1", "Después", DBNull.Value, DBNull.Value, 5, 2, DBNull.Value, DBNull.Value, 0, 0, DBNull.Value, DBNull.Value },
                t.Rows[1].ItemArray);

            var mala = new NewSocioDAC { cnnString = CadenaMala };
            mala.ins_socios_new_full(new List<NewSocio> { new NewSocio { id_socio = 12 } });
            Assert.Equal(20, mala.CodigoError);
            Assert.Equal("Error al insertar datos de Socios", mala.MsgUsuario);
            Assert.StartsWith("Access denied for user 'pelrero'", mala.MsgNativo);
        }

        [Fact]
        public void Procedimiento_DevuelveReturnValueTiposDeColumnaYNulos()
        {
            using (var cnn = new SqlConnection(Cadena))
            {
                cnn.Open();
                // DROP IF EXISTS lets the test run again on the same database. The procedure
                // returns two result sets, and the one-column RETURN_VALUE set is what is asserted
                // below to land in the ReturnValue parameter (7).
                new SqlCommand("DROP PROCEDURE IF EXISTS prueba_eco; CREATE PROCEDURE prueba_eco(b BOOLEAN, n INT, f DATETIME, s VARCHAR(20)) " +
                               "BEGIN SELECT b AS activo, n AS numero, f AS fecha, s AS `Nombre Completo`; SELECT 7 AS RETURN_VALUE; END", cnn).ExecuteNonQuery();
                // Called with the dbo. prefix although it was created without a schema.
                var cmd = new SqlCommand("dbo.prueba_eco", cnn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 10, 0, null, DataRowVersion.Current, null));
                cmd.Parameters.Add("@b", SqlDbType.Bit).Value = true;
                cmd.Parameters.Add("@n", SqlDbType.Int).Value = 42;
                cmd.Parameters.Add("@f", SqlDbType.DateTime).Value = new DateTime(2024, 3, 9, 14, 30, 15);
                cmd.Parameters.Add("@s", SqlDbType.NVarChar, 20).Value = "Rodeo Ñuble";

                var t = new DataTable();
                // Fill(DataTable) loads only the first result set, the echoed row; the second one
                // only feeds the return value.
                new SqlDataAdapter(cmd).Fill(t);
                Assert.Equal(new[] { typeof(bool), typeof(int), typeof(DateTime), typeof(string) },
                    new[] { t.Columns["activo"].DataType, t.Columns["numero"].DataType, t.Columns["fecha"].DataType, t.Columns["Nombre Completo"].DataType });
                Assert.Equal(new object[] { true, 42, new DateTime(2024, 3, 9, 14, 30, 15), "Rodeo Ñuble" }, t.Rows[0].ItemArray);
                Assert.Equal(7, cmd.Parameters[0].Value);

                // Starts at 1 to skip the ReturnValue parameter at index 0 and send every input as
                // DBNull; the echoed row must then be all DBNull.
                for (int i = 1; i < cmd.Parameters.Count; i++) cmd.Parameters[i].Value = DBNull.Value;
                t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value }, t.Rows[0].ItemArray);
            }
        }

        [Fact]
        public void ErrorDeMariaDB_LlegaComoSqlException_YLaConexionSigueUsable()
        {
            using (var cnn = new SqlConnection(Cadena))
            {
                cnn.Open();
                var ex = Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM no_existe", cnn).ExecuteNonQuery());
                Assert.Equal(1146, ex.Number);
                Assert.Contains("no_existe", ex.Message);
                // COUNT(*) comes back as int, not long. A command after the error succeeding shows
                // the connection was not left broken.
                Assert.IsType<int>(new SqlCommand("SELECT COUNT(*) FROM socio", cnn).ExecuteScalar());
            }
        }
    }
}
