/*
 * Round-trips series and whole rodeos through XML files and checks that the data survives or that
 * refusals leave things unchanged. Each test builds rows in the database with the Prueba helpers,
 * exports through a form handler or directly through XMLExportar, then imports into another rodeo.
 * It compares a text rendering of the rows that replaces generated ids with ruts, names and horse
 * codes, taken before export and after import. Form handlers run with their file dialogs pointed
 * at a fresh temp file, and the messages they show are collected and compared as arrays.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    /// <summary>A series exported to a file and imported into another rodeo; a whole rodeo exported and imported.</summary>
    public class XmlTests
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so BaseDePruebas runs before each test.
        /// </summary>
        public XmlTests()
        {
            BaseDePruebas();
        }

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so no two tests share or overwrite a
        /// file; nothing here deletes the files.
        /// </summary>
        static string ArchivoNuevo() => Path.Combine(Path.GetTempPath(), "pelrero-" + Guid.NewGuid().ToString("N") + ".xml");

        /// <summary>
        /// A series of the rodeo with two colleras that ran both animals: the first with the first
        /// rider ahead (total), the second with the second rider ahead (partial scores).
        /// </summary>
        static int SerieCorrida(int id_rodeo, int id_serie = 1)
        {
            int serie = Serie(id_rodeo, id_serie);
            // Runs twice, giving two colleras.
            for (int i = 0; i < 2; i++)
            {
                int collera = Collera(serie);
                // Reads the collera's two members so that animal 1 names the first member and
                // animal 2 the second.
                var c = Consulta("SELECT id_socio1, id_socio2 FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + collera).Rows[0];
                // Animal 1 gets only 4+i after the rider; animal 2 gets 5+i plus 2 and 3+i further
                // on. So for i = 0 the values are 4, then 5, 2, 3, and for i = 1 they are 5, then
                // 6, 2, 4, which keeps the colleras distinguishable.
                Procedimiento("rodeo_serie_collera_animal_Insert", collera, "1", c[0], 4 + i, null, null, null, null, null, null, null, null, null, null, null);
                Procedimiento("rodeo_serie_collera_animal_Insert", collera, "2", c[1], 5 + i, null, 2, null, null, 3 + i, null, null, null, null, null, null);
                Procedimiento("setCorrioUltimoAnimal", collera, true);
            }
            return serie;
        }

        /// <summary>What a series holds, told without its ids: its data, its colleras, their riders, horses and scores.</summary>
        static string Contenido(int id_rodeo_serie)
        {
            // Each template is a correlated subquery with {0} for a column and ends in ", " so the
            // pieces chain into the select list; members print as rut-dv name and horses as code
            // name sex, independent of ids.
            string socio = "(SELECT CONCAT(rut, '-', dv, ' ', nombre) FROM socio WHERE id_socio = {0}), ";
            string caballo = "(SELECT CONCAT(codigo, ' ', nombre, ' ', id_sexo) FROM caballo WHERE codigo = {0}), ";
            // Inner joins drop colleras without animal rows, and a series with none yields an
            // empty string; ordering by orden and animal_corrido makes the text deterministic.
            return Filas("SELECT s.id_serie, s.premios_serie, s.jurado, s.rut_jurado, s.dv_jurado, s.sorteos, s.corre_desempate, c.orden, " +
                string.Format(socio, "c.id_socio1") + string.Format(socio, "c.id_socio2") + string.Format(caballo, "c.cod_caballo1") +
                string.Format(caballo, "c.cod_caballo2") + string.Format(socio, "c.jinete_mano") + "c.corrio_ultimo_animal, a.animal_corrido, " +
                string.Format(socio, "a.jinete_mano") + "a.puntaje_total, a.punt_carrera1, a.punt_atajada1 " +
                "FROM rodeo_serie s JOIN rodeo_serie_collera c ON c.id_rodeo_serie = s.id_rodeo_serie " +
                "JOIN rodeo_serie_collera_animal a ON a.id_rodeo_serie_collera = c.id_rodeo_serie_collera " +
                "WHERE s.id_rodeo_serie = " + id_rodeo_serie + " ORDER BY c.orden, a.animal_corrido");
        }

        /// <summary>
        /// Fields are joined by "|" and rows by newline; null columns are DBNull, which prints as
        /// an empty field.
        /// </summary>
        static string Filas(string sql) => string.Join("\n", Consulta(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        /// <summary>Runs a handler of the rodeo's page, opened from the main window, with this file for its file dialog; the messages it shows.</summary>
        static string[] EnListaSeries(int id_rodeo, string handler, string archivo)
        {
            string[] textos = null;
            // textos is set inside the callback and stays null if it never runs.
            ListaSeriesTests.EnRodeo(id_rodeo, lista =>
            {
                // Only the export handler gets the save dialog; any other handler name gets the
                // open dialog.
                FileDialog dialogo = handler == "cmdExportarSerie_Click" ? (FileDialog)Campo<SaveFileDialog>(lista, "saveFileDialog1")
                    : Campo<OpenFileDialog>(lista, "openFileDialog1");
                textos = Mensajes(() => Archivo(dialogo, archivo, () => Llamar(lista, handler, null, EventArgs.Empty))).ToArray();
            });
            return textos;
        }

        [Fact]
        public void ExportarSerie_EImportarlaEnOtroRodeo_LleganSerieCollerasSociosCaballosYPuntajes()
        {
            int origen = Rodeo(), serie = SerieCorrida(origen);
            // A third animal ran: the first collera ran it, the second did not qualify for it and keeps both its scores.
            var c = Consulta("SELECT id_rodeo_serie_collera, id_socio1 FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie + " ORDER BY orden").Rows;
            // Adds a third animal to the first collera, ridden by its first member, with value 6.
            Procedimiento("rodeo_serie_collera_animal_Insert", c[0][0], "3", c[0][1], 6, null, null, null, null, null, null, null, null, null, null, null);
            // Clears the second collera's flag so the export must carry a false value too.
            Procedimiento("setCorrioUltimoAnimal", c[1][0], false);
            // Captured after these changes, so the comparison covers the third animal and the
            // cleared flag.
            string antes = Contenido(serie), archivo = ArchivoNuevo();
            Assert.Equal(new[] { "Serie exportada exitosamente." }, EnListaSeries(origen, "cmdExportarSerie_Click", archivo));

            // The file goes to another database: its members and horses are not there, other members are.
            Socio();
            string colleras = " FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie;
            Ejecutar("DELETE FROM socio WHERE id_socio IN (SELECT id_socio1" + colleras + " UNION SELECT id_socio2" + colleras + "); " +
                "DELETE FROM caballo WHERE codigo IN (SELECT cod_caballo1" + colleras + " UNION SELECT cod_caballo2" + colleras + ")");

            int destino = Rodeo();
            Assert.Equal(new[] { "Archivo importado exitosamente." }, EnListaSeries(destino, "cmdImportarSerie_Click", archivo));
            // The destination rodeo is new, so its only series is the imported one.
            int importada = Convert.ToInt32(Escalar("SELECT id_rodeo_serie FROM rodeo_serie WHERE id_rodeo = " + destino));
            Assert.Equal(antes, Contenido(importada));
            // Every collera listed for the imported series must show its riders with text inside
            // the parentheses.
            Assert.All(Procedimiento("listaCollerasSerieRodeo", importada).Rows.Cast<DataRow>(), r => Assert.DoesNotContain("()", (string)r["jinetes_corral"]));
        }

        [Fact]
        public void Serie_DeCampeonesDeOtroTipoDeRodeoOYaRegistrada_NoSeExportaNiSeImporta()
        {
            // Per the expected messages, series 25 is a Campeones series, and Rodeo(6) is a rodeo
            // of another type than the one series 1 was exported from.
            int rodeo_campeones = Rodeo(), rodeo_mixta = Rodeo(), rodeo_especial = Rodeo(6), serie_campeones = Serie(rodeo_campeones, 25);
            string campeones = ArchivoNuevo(), mixta = ArchivoNuevo();
            Assert.Equal(new[] { "Las series de Campeones no se pueden exportar." },
                EnListaSeries(rodeo_campeones, "cmdExportarSerie_Click", campeones));
            // A refused export writes no file.
            Assert.False(File.Exists(campeones));

            // Calling XMLExportar directly skips the form's check, so a Campeones file exists to
            // test the import refusal.
            new pelrero.xml.XMLExportar(rodeo_campeones).exportarXMLSerie(serie_campeones, campeones);
            new pelrero.xml.XMLExportar(rodeo_mixta).exportarXMLSerie(Serie(rodeo_mixta, 1), mixta);
            Assert.Equal(new[] { "El archivo contiene una serie de Campeones. Estas series no se pueden importar." },
                EnListaSeries(rodeo_mixta, "cmdImportarSerie_Click", campeones));
            Assert.Equal(new[] { "No puede importar una serie de otro tipo de rodeo a este rodeo." },
                EnListaSeries(rodeo_especial, "cmdImportarSerie_Click", mixta));
            // rodeo_mixta still holds its series 1, so importing that series back is refused as a
            // duplicate.
            Assert.Equal(new[] { "Ya existe una serie Mixta registrada." }, EnListaSeries(rodeo_mixta, "cmdImportarSerie_Click", mixta));
            // The one row is rodeo_mixta's own series 1; none of the three refused imports added a
            // series.
            Assert.Equal(1L, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM rodeo_serie WHERE id_rodeo IN (" + rodeo_mixta + ", " + rodeo_especial + ")")));
        }

        /// <summary>A rodeo's data, sello de raza, series, movimientos a la rienda and their riders and scores, without ids.</summary>
        static string ContenidoRodeo(int id_rodeo)
        {
            // Four blocks joined by newlines: the rodeo row, its series rows, each series'
            // Contenido in id_serie order, and the movimientos joined with riders and exercises.
            // The inner joins leave out a movimiento without riders or scores.
            return Filas("SELECT tipo_rodeo, id_club, id_asociacion, id_sistema_rodeo, fecha_inicio, fecha_termino, delegado, secretario, jurado, " +
                "rut_jurado, dv_jurado, sello_raza, id_jinete_sello_raza, codigo_caballo_sello_raza, jurado_sello_raza, rut_jurado_sello_raza, " +
                "dv_jurado_sello_raza FROM rodeo WHERE id_rodeo = " + id_rodeo) + "\n" +
                Filas("SELECT id_serie, delegado, secretario, jurado, rut_jurado, dv_jurado, fecha_hora_inicio, fecha_hora_finalizacion, sorteos, " +
                "cerrada, premios_serie, corre_desempate, desempate_corrido, corren_todas_colleras FROM rodeo_serie WHERE id_rodeo = " + id_rodeo +
                " ORDER BY id_serie") + "\n" +
                string.Join("\n", Consulta("SELECT id_rodeo_serie FROM rodeo_serie WHERE id_rodeo = " + id_rodeo + " ORDER BY id_serie")
                .Rows.Cast<DataRow>().Select(r => Contenido((int)r[0]))) + "\n" +
                Filas("SELECT m.id_tipo_mrienda, m.fecha, m.cerrada, m.delegado, m.secretario, m.jurado, m.rut_jurado, m.dv_jurado, m.jurado2, " +
                "m.rut_jurado2, m.dv_jurado2, j.id_jinete, j.codigo_animal, j.retirado, j.orden, e.morfologia, e.andares, e.entrada, e.troya, " +
                "e.ocho, e.volapie, e.vueltas, e.desmontar, e.retroceder FROM rodeo_mrienda m " +
                "JOIN rodeo_mrienda_jinete j ON j.id_rodeo_mrienda = m.id_rodeo_mrienda " +
                "JOIN rodeo_mrienda_jinete_ejercicio e ON e.id_rodeo_mrienda_jinete = j.id_rodeo_mrienda_jinete " +
                "WHERE m.id_rodeo = " + id_rodeo + " ORDER BY m.id_tipo_mrienda, j.orden");
        }

        [Fact]
        public void ExportarRodeo_EImportarlo_LleganRodeoSeriesCollerasPuntajesSelloYMovimientoRienda()
        {
            int rodeo = Rodeo();
            SerieCorrida(rodeo, 1);
            // A series with no jury RUT and no prizes, after one that has them.
            Procedimiento("insertarSerie", rodeo, 8, "Delegado", "Secretario", "Jurado", null, null, null, null, 1, false, null, false, false, false);
            int socio = Socio();
            string caballo = Caballo();
            Procedimiento("setSelloRaza", rodeo, socio, caballo, "Jurado Sello", 9876543, "3");
            Procedimiento("insertarMovRienda", rodeo, 1, DateTime.Today.AddHours(16), false, "Delegado", "Secretario", "Jurado", 12345678, "5",
                "Jurado Dos", 11111111, "1");
            int mrienda = Convert.ToInt32(Procedimiento("getIdMovRienda", rodeo, 1).Rows[0][0]);
            Procedimiento("insertarCorredor", mrienda, socio, caballo, false, 1);
            // Takes the highest id as the rider just inserted, which relies on ids growing.
            int corredor = Convert.ToInt32(Escalar("SELECT MAX(id_rodeo_mrienda_jinete) FROM rodeo_mrienda_jinete"));
            Procedimiento("insertarPuntajeEjercicio", corredor, 4, 8, null, 7, null, null, null, null, 5);
            // Captured before the form opens, so everything built above is in the comparison.
            string antes = ContenidoRodeo(rodeo), archivo = ArchivoNuevo();

            var principal = Abrir(new frmPrincipal());
            try
            {
                // The buttons are where the user sees them, beside the list of rodeos.
                Assert.True(principal.ClientRectangle.Contains(Campo<Control>(principal, "cmdImportarRodeo").Bounds));
                var rodeos = Campo<BindingSource>(principal, "listaRodeosBindingSource");
                // Positions the list on this rodeo, which is the one the export is expected to
                // write.
                rodeos.Position = rodeos.Find("id_rodeo", rodeo);
                Assert.Equal(new[] { "Rodeo exportado exitosamente." }, Mensajes(() => Archivo(Campo<SaveFileDialog>(principal, "saveFileDialog1"),
                    archivo, () => Llamar(principal, "cmdExportarRodeo_Click", null, EventArgs.Empty))));

                var pasos = new System.Collections.Generic.List<string>();
                // Records every text the status label takes during the import.
                Campo<ToolStripStatusLabel>(principal, "lblProgreso").TextChanged += (s, e) => pasos.Add(((ToolStripItem)s).Text);
                int filas = rodeos.Count;
                Assert.Equal(new[] { "Archivo importado exitosamente." }, Mensajes(() => Archivo(Campo<OpenFileDialog>(principal, "openFileDialog1"),
                    archivo, () => Llamar(principal, "cmdImportarRodeo_Click", null, EventArgs.Empty))));
                // One step per block, with no colleras step for series 1a Libre, which has none,
                // and an empty text at the end; the bar's maximum of 5 matches these five texts.
                Assert.Equal(new[] { "Datos del rodeo", "Serie Mixta", "Colleras Serie Mixta", "Serie 1a Libre", "" }, pasos);
                Assert.Equal(5, Campo<ToolStripProgressBar>(principal, "barraProgreso").Maximum);
                // The rodeo list gains exactly one row.
                Assert.Equal(filas + 1, rodeos.Count);
            }
            finally { principal.Close(); principal.Dispose(); }
            // The import is taken to have created the rodeo with the highest id.
            int importado = Convert.ToInt32(Escalar("SELECT MAX(id_rodeo) FROM rodeo"));
            Assert.Equal(antes, ContenidoRodeo(importado));
        }

        [Fact]
        public void ImportarRodeo_RechazaUnArchivoDeSerie_YNombraLaSerieRepetida()
        {
            int rodeo = Rodeo();
            Serie(rodeo, 1);
            string serie = ArchivoNuevo(), repetida = ArchivoNuevo();
            new pelrero.xml.XMLExportar(rodeo).exportarXMLSerie(Serie(rodeo, 8), serie);
            // Serie(rodeo, 8) is called again before the whole rodeo is exported, so the expected
            // message names series 1a Libre rather than the Mixta series 1.
            Serie(rodeo, 8);
            new pelrero.xml.XMLExportar(rodeo).exportarXMLRodeo(repetida);
            var principal = Abrir(new frmPrincipal());
            try
            {
                // importarRodeo is called with the path directly, with no dialog; a file holding
                // only a series is refused as a rodeo.
                Assert.Equal(new[] { "El archivo no contiene un rodeo válido para importar." }, Mensajes(() => Llamar(principal, "importarRodeo", serie)));
                Assert.Equal(new[] { "Ya existe una serie 1a Libre registrada." }, Mensajes(() => Llamar(principal, "importarRodeo", repetida)));
            }
            finally { principal.Close(); principal.Dispose(); }
        }
    }
}
