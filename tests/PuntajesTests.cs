/*
 * Tests the scoring form frmPuntajesColleras from outside. They call its grid's and form's private
 * handlers by name through the Prueba helpers, then check the grid, the labels and the rows stored
 * in the test database. Every message box is answered "OK", and most steps assert that no message
 * appeared. A score is entered by opening the cell's popup, filling it and closing it, and closing
 * the popup is what saves the score. xUnit builds a new instance for each test, so the constructor
 * gives each test its own rodeo, series and four colleras. Dispose puts back the one setting the
 * constructor changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using pelrero;
using pelrero.Controles;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    // Scoring a series through frmPuntajesColleras and its grid (dataGridResultadosSeries): a Libre
    // rodeo, a Mixta series with one prize (the second animal takes at most 3 colleras with 2 points
    // or more) and four colleras in running order.
    public class PuntajesTests : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so this holds the user's setting
        /// before the constructor switches it off; Dispose writes it back.
        /// </summary>
        readonly bool enviar = pelrero.Properties.Settings.Default.enviar_puntajes;
        /// <summary>
        /// Ids of the rows made by the insertarRodeo and insertarSerie procedures for this test
        /// only; the tests never share or delete them.
        /// </summary>
        readonly int rodeo, serie;
        /// <summary>
        /// Listed in the order they were created. The tests read grid row i as colleras[i], for
        /// example row 1 withdrawn against colleras[1].retirada.
        /// </summary>
        readonly int[] colleras;

        public PuntajesTests()
        {
            // The method body is empty, but touching Prueba runs its static constructor. That
            // points pelreroConnectionString at the test database before any form or table adapter
            // is created.
            BaseDePruebas();
            // Keeps scores saved by the other tests from being sent to the federation web service;
            // the sending test turns it back on for itself.
            pelrero.Properties.Settings.Default["enviar_puntajes"] = false;
            // Uses the default type 7 (Libre) for club 9011. It first creates asociación 901 and
            // its clubs if they are missing.
            rodeo = Rodeo();
            // Series type 1, one prize, with a tiebreak run. The cut and place figures asserted
            // below rest on these three arguments.
            serie = Serie(rodeo, 1, 1, true);
            // ToArray runs the query at once, so the four colleras, each with two new members and
            // two new horses, are inserted now and in order.
            colleras = Enumerable.Range(0, 4).Select(i => Collera(serie)).ToArray();
        }

        /// <summary>
        /// xUnit calls this after each test, even one that failed. Only the setting is restored;
        /// the rows the test created stay in the database.
        /// </summary>
        public void Dispose() => pelrero.Properties.Settings.Default["enviar_puntajes"] = enviar;

        /// <summary>
        /// Scores the first animal in both views and checks that totals, places and the cut come
        /// back the same from the database.
        /// </summary>
        [Fact]
        public void PuntuarEnAmbasVistas_TotalesLugaresYCorteSeMantienenAlRecargar()
        {
            // Clears the start time so that a later assertion can show that scoring sets it again.
            Ejecutar("UPDATE rodeo_serie SET fecha_hora_inicio = NULL WHERE id_rodeo_serie = " + serie);
            using (var f = Formulario())
            {
                var g = Grilla(f);
                int avisos = 0;
                // Counts the grid's PuntajeModificado event.
                g.PuntajeModificado += (p, e) => avisos++;
                // Jury fields apiñadero 1, atajada 1 = 4 and apiñadero 1 = -1 give a total of 1 +
                // 4 - 1 = 4, stored as "4 1 4 -1".
                Detalle(g, 0, "colAnimal1", (0, 1), (1, 4), (8, -1));
                // Atajada 1 = 2 and atajada 2 = 1 give 3. Atajada 2 is not among the stored
                // columns checked, so that row reads "3 - 2 -".
                Detalle(g, 1, "colAnimal1", (1, 2), (2, 1));
                // Index 0 is the secretary view, whose popup takes only a total (txtPuntaje).
                Campo<ComboBox>(f, "cmbVista").SelectedIndex = 0;
                Total(g, 2, "colAnimal1", 5);
                Total(g, 3, "colAnimal1", 1);
                // Totals 4, 3, 5, 1. With one prize only the 5 gets a place. The cut is the third
                // best total, 3, so three colleras qualify out of the four that ran.
                AssertGrilla(f, "4 3 5 1", "- - 1 -", "3 3 4");
                Assert.Equal(4, avisos); // once a score
            }
            // Totals typed in the secretary view store only puntaje_total and leave the detail
            // columns null.
            Assert.Equal("4 1 4 -1 | 3 - 2 - | 5 - - - | 1 - - -", Puntajes());
            // Checks that saving a score filled in the start time that the test cleared.
            Assert.Equal("1", Texto("SELECT COUNT(*) FROM rodeo_serie WHERE fecha_hora_inicio IS NOT NULL AND id_rodeo_serie = " + serie));
            // A new form rebuilds the grid and labels from the stored rows alone.
            using (var f = Formulario())
            {
                var g = Grilla(f);
                AssertGrilla(f, "4 3 5 1", "- - 1 -", "3 3 4");
                // Clicking a scored cell shows no message and opens exactly one popup, which
                // Single checks.
                Assert.Empty(Clic(g, 0, "colAnimal1"));
                var popup = Popups().Single();
                Assert.False(Campo<ContextMenuStrip>(g, "contextMenuStripRetirarCollera").Visible); // the popup that opens dismisses the withdraw menu
                // The total is read before Close, while the popup's control is still live.
                string total = Campo<TextBox>(Control(popup), "txtTotal").Text;
                popup.Close();
                Assert.Equal("4", total);
            }
            // Opening the popup and closing it without a change leaves the stored scores as they
            // were.
            Assert.Equal("4 1 4 -1 | 3 - 2 - | 5 - - - | 1 - - -", Puntajes());
        }

        /// <summary>
        /// Covers changing the lead rider, qualifying for the second animal, a withdrawal during
        /// the second animal, and a stored third animal that raises the count of animals.
        /// </summary>
        [Fact]
        public void SegundoAnimal_ClasificanLasMejoresConElOtroJineteALaManoYUnaSeRetira()
        {
            // The two member ids as "id1 id2". Reversing them gives the expected lead per animal.
            string jinetes = Texto("SELECT id_socio1, id_socio2 FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[0]);
            using (var f = Formulario())
            {
                var g = Grilla(f);
                // Right click on the riders cell builds the lead-rider menu. The item then names
                // the rider who is not leading, here the second one.
                Assert.Empty(Menu(g, "dg_CellContextMenuStripNeeded_JineteMano", 0, "colJinetes"));
                var otro = Campo<ToolStripMenuItem>(g, "mnuJineteManoJinete2");
                Assert.Equal(Texto("SELECT nombre_socio(id_socio2) FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[0]), otro.Text);
                Assert.Empty(Mensajes(otro.PerformClick, "OK"));
                Campo<ComboBox>(f, "cmbVista").SelectedIndex = 0;
                // Totals 6, 5 and 4 for rows 0-2; row 3 is still empty.
                for (int i = 0; i < 3; i++) Total(g, i, "colAnimal1", 6 - i);
                // Changed after its first animal: collera 3 once, collera 2 there and back.
                foreach (int fila in new[] { 2, 1, 1 })
                {
                    // Each rebuild of the menu renames the item after the current lead rider, so
                    // the same item switches row 1 back on its second pass.
                    Assert.Empty(Menu(g, "dg_CellContextMenuStripNeeded_JineteMano", fila, "colJinetes"));
                    Assert.Empty(Mensajes(otro.PerformClick, "OK"));
                }
                // Row 3 has no first-animal score yet, so the second animal cannot start.
                Assert.Equal(new[] { "Debe ingresar todos los puntajes en el Primer Animal." }, Marcar(g, "colAnimal2"));
                Total(g, 3, "colAnimal1", 3);
                // With totals 6 5 4 3 and a cut of 3rd best = 4, rows 0-2 run the second animal
                // and row 3 does not, which the stored flags show as "1 1 1 0".
                Assert.Empty(Marcar(g, "colAnimal2"));
                Assert.Equal("Segundo Animal", Campo<Label>(f, "lblAnimal").Text);
                Assert.Equal("1 1 1 0", Texto("SELECT corrio_ultimo_animal FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie + " ORDER BY orden"));
                Assert.Equal(new[] { "Esta collera no se clasificó para este animal." }, Clic(g, 3, "colAnimal2"));
                Total(g, 0, "colAnimal2", 2);
                // The general total adds the animals: 6 + 2 = 8.
                Assert.Equal("8", g.dg.Rows[0].Cells["colTotalGral"].Value.ToString());
                Assert.Equal(new[] { "Solo puede cambiar el jinete a la mano cuando se está corriendo el primer animal." },
                    Menu(g, "dg_CellContextMenuStripNeeded_JineteMano", 0, "colJinetes"));

                // Right click in row 1's second-animal cell builds the withdraw menu that the next
                // click uses.
                Assert.Empty(Menu(g, "dg_CellContextMenuStripNeeded", 1, "colAnimal2"));
                Assert.Empty(Mensajes(Campo<ToolStripMenuItem>(g, "mnuRetirarCollera").PerformClick, "OK"));
                Assert.Equal(new[] { "Esta collera se ha retirado de la serie." }, Clic(g, 1, "colAnimal2"));
                // The second animal is scored for row 2 only after row 1 is withdrawn.
                Total(g, 2, "colAnimal2", 1);
                Assert.Equal(new[] { "Esta serie corre solo 2 animales." }, Marcar(g, "colAnimal3"));
            }
            // The lead rider alternates: the second rider leads the first animal, the first the second.
            Assert.Equal(string.Join(" ", jinetes.Split().Reverse()), Texto("SELECT jinete_mano FROM rodeo_serie_collera_animal " +
                "WHERE id_rodeo_serie_collera = " + colleras[0] + " ORDER BY animal_corrido"));
            // Collera 3 led by its second rider in the first animal and the collera, by its first in the second; collera 2 back to its first.
            Assert.Equal("2 2 1 1 1", Texto("SELECT IF(c.jinete_mano = c.id_socio1, 1, 2), GROUP_CONCAT(IF(a.jinete_mano = c.id_socio1, 1, 2) " +
                "ORDER BY a.animal_corrido SEPARATOR ' ') FROM rodeo_serie_collera c JOIN rodeo_serie_collera_animal a USING (id_rodeo_serie_collera) " +
                "WHERE c.id_rodeo_serie_collera IN (" + colleras[2] + ", " + colleras[1] + ") GROUP BY c.id_rodeo_serie_collera ORDER BY c.orden DESC"));
            // retirada holds the animal being run at withdrawal: 2 here, 1 when withdrawn before
            // the first animal in the right-click test.
            Assert.Equal("2", Texto("SELECT retirada FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[1]));
            using (var f = Formulario())
            {
                // On reopening, the form resumes at the animal the stored scores have reached.
                Assert.Equal("Segundo Animal", Campo<Label>(f, "lblAnimal").Text);
                Assert.Equal(new[] { "Esta collera no se clasificó para este animal." }, Clic(Grilla(f), 3, "colAnimal2"));
            }
            // A series that ran a third animal (imported, say) runs three in this Libre rodeo too.
            Procedimiento("rodeo_serie_collera_animal_Insert", colleras[0], "3", jinetes.Split()[1], 4, null, null, null, null, null, null, null, null, null, null, null);
            using (var f = Formulario())
            {
                // Once any collera has a third-animal row, the form treats the series as running
                // three animals, even in a Libre rodeo.
                Assert.Equal("Tercer Animal", Campo<Label>(f, "lblAnimal").Text);
                Assert.Empty(Marcar(Grilla(f), "colAnimal3"));
                Assert.Equal(new[] { "Esta serie corre solo 3 animales." }, Marcar(Grilla(f), "colAnimal4"));
            }
        }

        /// <summary>
        /// Drives right clicks through the grid's OnCellMouseClick, the way Mono's grid reports
        /// them.
        /// </summary>
        [Fact]
        public void ClicDerecho_RetiraYReingresaAntesDeCorrerYCambiaElJineteALaMano()
        {
            // Columns 0-1 are the riders' names and 2-3 the horses' names, used to build the
            // expected cell texts.
            var c = Consulta("SELECT nombre_socio(id_socio1), nombre_socio(id_socio2), k1.nombre, k2.nombre FROM rodeo_serie_collera " +
                "JOIN caballo k1 ON k1.codigo = cod_caballo1 JOIN caballo k2 ON k2.codigo = cod_caballo2 WHERE id_rodeo_serie_collera = " + colleras[0]).Rows[0];
            using (var f = Formulario())
            {
                var g = Grilla(f);
                Assert.Equal(c[2] + " / " + c[3], g.dg.Rows[0].Cells["colCaballos"].Value);
                var retirar = Campo<ToolStripMenuItem>(g, "mnuRetirarCollera");
                // The right click leaves the menu open, so its visibility and the text of its item
                // can be checked.
                Assert.Empty(Derecho(g, 1, "colAnimal1"));
                Assert.True(retirar.Visible && retirar.Owner.Visible);
                Assert.Equal("Retirar collera [orden: 2, Primer Animal]", retirar.Text);
                retirar.PerformClick();
                // A withdrawn row is painted light gray at once, with no reload.
                Assert.Equal(System.Drawing.Color.LightGray, g.dg.Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal("1", Texto("SELECT retirada FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[1]));
                Assert.Empty(Derecho(g, 1, "colAnimal1"));
                var reingresar = Campo<ToolStripMenuItem>(g, "mnuReingresarCollera");
                Assert.Equal("Reingresar collera [orden: 2]", reingresar.Text);
                reingresar.PerformClick();
                Assert.NotEqual(System.Drawing.Color.LightGray, g.dg.Rows[1].DefaultCellStyle.BackColor);
                // Re-entering sets retirada back to null, shown as "-".
                Assert.Equal("-", Texto("SELECT retirada FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[1]));

                // The same item is used both ways: its text names the rider who is not leading,
                // first c[1] and then c[0].
                var otro = Campo<ToolStripMenuItem>(g, "mnuJineteManoJinete2");
                // The rider chosen comes first, marked, with his horse; then back again.
                foreach (var (elegido, jinetes, caballos) in new[] { (c[1], c[1] + " / " + c[0], c[3] + " / " + c[2]), (c[0], c[0] + " / " + c[1], c[2] + " / " + c[3]) })
                {
                    Assert.Empty(Derecho(g, 0, "colJinetes"));
                    Assert.True(otro.Owner.Visible);
                    Assert.Equal(elegido, otro.Text);
                    otro.PerformClick();
                    // The leading rider comes first, marked with "* ", and the horses are
                    // reordered to match.
                    Assert.Equal("* " + jinetes, g.dg.Rows[0].Cells["colJinetes"].Value);
                    Assert.Equal(caballos, g.dg.Rows[0].Cells["colCaballos"].Value);
                }
            }
        }

        /// <summary>
        /// A series of type 25 with four colleras, each scoring 4, 3, 2 and 1 in three animals.
        /// </summary>
        [Fact]
        public void Campeones_TercerAnimalSeSumaTresLugaresYElJineteALaManoAlterna()
        {
            // Created on the fixture's rodeo next to the fixture's series; that series stays
            // unscored here.
            int campeones = Serie(rodeo, 25, 1, true);
            int[] ids = Enumerable.Range(0, 4).Select(i => Collera(campeones)).ToArray();
            string jinetes = Texto("SELECT id_socio1, id_socio2 FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + ids[0]);
            using (var f = Formulario(campeones))
            {
                var g = Grilla(f);
                Campo<ComboBox>(f, "cmbVista").SelectedIndex = 0;
                foreach (var columna in new[] { "colAnimal1", "colAnimal2", "colAnimal3" })
                {
                    // The first animal is running when the form opens; each later animal is
                    // started by marking its header checkbox.
                    if (columna != "colAnimal1") Assert.Empty(Marcar(g, columna));
                    for (int i = 0; i < 4; i++) Total(g, i, columna, 4 - i);
                }
                // 4 + 4 + 4 = 12 and so on down to 3. Three places are given even though the
                // series was created with one prize.
                AssertGrilla(f, "12 9 6 3", "1 2 3 -", "3 4 4");
                // Running totals per animal: after two animals 8 6 4 2, after three 12 9 6 3.
                Assert.Equal("8 6 4 2 | 12 9 6 3", string.Join(" | ", new[] { "colTotalAcum1", "colTotalAcum2" }.Select(c =>
                    string.Join(" ", g.dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString())))));
            }
            // The lead rider alternates first, second, first over the three animals when never
            // changed.
            Assert.Equal(jinetes + " " + jinetes.Split()[0], Texto("SELECT jinete_mano FROM rodeo_serie_collera_animal " +
                "WHERE id_rodeo_serie_collera = " + ids[0] + " ORDER BY animal_corrido"));
        }

        /// <summary>
        /// Closing is refused while scores or a tie are missing. The tie is then broken in the jury
        /// view, and the series is reopened without a tiebreak.
        /// </summary>
        [Fact]
        public void CerrarSerie_PideTodosLosPuntajesYDesempatarDespuesSeReabre()
        {
            using (var f = Formulario())
            {
                var g = Grilla(f);
                Campo<ComboBox>(f, "cmbVista").SelectedIndex = 0;
                // Rows 0 and 1 tie on 5; row 3 is left without a score.
                foreach (var (fila, total) in new[] { (0, 5), (1, 5), (2, 3) }) Total(g, fila, "colAnimal1", total);
                Assert.Equal(new[] { "No se pude cerrar esta serie. No se han ingresado todos los puntajes necesarios en el Primer Animal." },
                    Boton(f, "cmdCerrarSerie_Click"));
                Total(g, 3, "colAnimal1", 2);
                Assert.Equal(new[] { "No se puede cerrar esta serie. Aún quedan colleras empatadas.\nVerifique la puntuación de desempate." },
                    Boton(f, "cmdCerrarSerie_Click"));
                Assert.Equal(new[] { "Debe activar la casilla de edición del empate." }, Clic(g, 0, "colEmpate"));
                // Marking the tiebreak header is what allows tiebreak cells to be edited.
                Assert.Empty(Marcar(g, "colEmpate"));
                Assert.Equal(new[] { "Esta collera no está empatada con ninguna otra." }, Clic(g, 2, "colEmpate"));
                Campo<ComboBox>(f, "cmbVista").SelectedIndex = 1;
                // Index 1 is the jury view. Atajada 1 = 2 in row 1's tiebreak gives that row the
                // single prize.
                Puntuar(g, 1, "colEmpate", c => Campo<TextBox>(c, "txtAtajada1").Text = "2");
                AssertGrilla(f, "5 5 3 2", "- 1 - -", "3 3 4");
                Assert.Equal(new[] { "Serie cerrada exitosamente." }, Boton(f, "cmdCerrarSerie_Click"));
                // Closed, tiebreak run, and row 1's tiebreak stored under animal 'E' with total 2.
                Assert.Equal("1 1 2", Texto("SELECT cerrada, desempate_corrido, (SELECT puntaje_total FROM rodeo_serie_collera_animal " +
                    "WHERE animal_corrido = 'E' AND id_rodeo_serie_collera = " + colleras[1] + ") FROM rodeo_serie WHERE id_rodeo_serie = " + serie));
                Assert.Equal(new[] { "Esta serie se encuentra cerrada." }, Marcar(g, "colAnimal2"));
                // In a closed series a click shows no message and opens no popup.
                Assert.Empty(Clic(g, 3, "colAnimal1"));
                Assert.Empty(Popups());

                Assert.Empty(Boton(f, "cmdReabrirSerie_Click"));
                // After reopening, unchecking the box clears corre_desempate in the database.
                Campo<CheckBox>(f, "chkCorreDesempate").Checked = false;
                Assert.Equal("Serie abierta", Campo<Label>(f, "lblEstadoSerie").Text);
            }
            Assert.Equal("0 0", Texto("SELECT cerrada, corre_desempate FROM rodeo_serie WHERE id_rodeo_serie = " + serie));
        }

        /// <summary>
        /// Points the web service URL at the local federation stub and checks each saved score it
        /// receives.
        /// </summary>
        [Fact]
        public void EnviarPuntajes_CadaPuntajeGuardadoLlegaALaFederacion()
        {
            var ajustes = pelrero.Properties.Settings.Default;
            string url = ajustes.Pelrero_wsPuntajes_PuntajesRodeoWebServices;
            using (var fed = new FederacionTests.Federacion())
            {
                try
                {
                    // The URL setting is restored in finally, and enviar_puntajes by Dispose.
                    ajustes["Pelrero_wsPuntajes_PuntajesRodeoWebServices"] = fed.Url + "/rodeo/app/puntajes.php";
                    ajustes["enviar_puntajes"] = true;
                    using (var f = Formulario())
                    {
                        var g = Grilla(f);
                        // Atajada 1 = 4 and carrera 1 = -1 give a first-animal total of 3.
                        Detalle(g, 0, "colAnimal1", (1, 4), (4, -1));
                        Campo<ComboBox>(f, "cmbVista").SelectedIndex = 0;
                        // Rows 1-3 get 1 each, so row 0's 3 is best and row 0 qualifies.
                        for (int i = 1; i < 4; i++) Total(g, i, "colAnimal1", 1);
                        Assert.Empty(Marcar(g, "colAnimal2"));
                        Total(g, 0, "colAnimal2", 2);
                        // A first-animal score corrected while the second animal runs is sent as the first animal's.
                        Campo<ComboBox>(f, "cmbVista").SelectedIndex = 1;
                        // Atajada 1 goes from 4 to 5, so the first-animal total becomes 4.
                        Detalle(g, 0, "colAnimal1", (1, 5));
                    }
                    JArray recibidos = null;
                    // Polls for up to 300 × 100 ms, until the six saves have arrived: four
                    // first-animal totals, one second-animal total and the correction.
                    for (int i = 0; i < 300 && (recibidos?.Count ?? 0) < 6; i++, Thread.Sleep(100))
                        recibidos = (JArray)fed.Leer()["puntajes"];
                    Assert.Equal(6, recibidos.Count);
                    string collera = Texto("SELECT id_socio1, cod_caballo1, id_socio2, cod_caballo2 FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + colleras[0]);
                    // For each stored animal row, the last payload sent for it is used. First
                    // animal: 5 - 1 = 4, accumulated 4. Second animal: total 2, accumulated 3 + 2
                    // = 5, from the total before the correction. Then club 9011, asociación 901
                    // and rodeo type 7.
                    Assert.Equal(new[] { "1 " + collera + " 5 -1 4 4 9011 901 7", "2 " + collera + " NULL NULL 2 5 9011 901 7" },
                        Consulta("SELECT id_rodeo_serie_collera_animal FROM rodeo_serie_collera_animal WHERE id_rodeo_serie_collera = " + colleras[0] +
                        " ORDER BY animal_corrido").Rows.Cast<System.Data.DataRow>().Select(r => recibidos.Last(p => (string)p["id_rodeo_serie_collera_animal"] == r[0].ToString()))
                        .Select(p => string.Join(" ", new[] { "id_animal", "id_jinete1", "cod_caballo1", "id_jinete2", "cod_caballo2", "puntaje_atajada1",
                            "puntaje_carrera1", "puntaje_total", "puntaje_acumulado", "id_club", "id_asociacion", "id_tipo_rodeo" }.Select(c => (string)p[c]))));
                }
                finally { ajustes["Pelrero_wsPuntajes_PuntajesRodeoWebServices"] = url; }
            }
        }

        /// <summary>
        /// A series id of 0 opens the fixture's series. Opening must show no message box.
        /// </summary>
        frmPuntajesColleras Formulario(int id_rodeo_serie = 0)
        {
            frmPuntajesColleras f = null;
            // The form is assigned inside the action, so that messages shown by its Load are
            // answered and collected.
            Assert.Empty(Mensajes(() => f = Abrir(new frmPuntajesColleras(rodeo, id_rodeo_serie == 0 ? serie : id_rodeo_serie)), "OK"));
            return f;
        }

        /// <summary>
        /// The grid control is reached through the form's private field, by name.
        /// </summary>
        static dataGridResultadosSeries Grilla(Form f) => Campo<dataGridResultadosSeries>(f, "dataGridResultados");

        /// <summary>
        /// The score editor is the control hosted in the popup's first item.
        /// </summary>
        static Control Control(PopupControl.Popup p) => ((ToolStripControlHost)p.Items[0]).Control;

        /// <summary>Clicks a score cell and answers the messages it shows; a popup it opens stays open.</summary>
        static List<string> Clic(dataGridResultadosSeries g, int fila, string columna) => Mensajes(() =>
            Llamar(g, "dataGridViewResultados_CellClick", g.dg, new DataGridViewCellEventArgs(g.dg.Columns[columna].Index, fila)), "OK");

        /// <summary>Clicks the checkbox over an animal's header.</summary>
        static List<string> Marcar(dataGridResultadosSeries g, string columna) =>
            Mensajes(() => Llamar(g, "chk_Click", g.getColumnCheck(columna), EventArgs.Empty), "OK");

        /// <summary>Builds the context menu of a cell (right click); the messages it shows.</summary>
        static List<string> Menu(dataGridResultadosSeries g, string manejador, int fila, string columna) => Mensajes(() =>
            Llamar(g, manejador, g.dg, new DataGridViewCellContextMenuStripNeededEventArgs(g.dg.Columns[columna].Index, fila)), "OK");

        /// <summary>Right-clicks a cell, as Mono's grid reports it; the messages it shows. A menu it opens stays open.</summary>
        static List<string> Derecho(dataGridResultadosSeries g, int fila, string columna) => Mensajes(() => Llamar(g.dg, "OnCellMouseClick",
            new DataGridViewCellMouseEventArgs(g.dg.Columns[columna].Index, fila, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0))), "OK");

        /// <summary>
        /// Runs a form button handler with a null sender and returns the messages it showed.
        /// </summary>
        static List<string> Boton(Form f, string manejador) => Mensajes(() => Llamar(f, manejador, null, EventArgs.Empty), "OK");

        /// <summary>Opens the score popup of the cell, fills it in and closes it, so the grid saves the score.</summary>
        static void Puntuar(dataGridResultadosSeries g, int fila, string columna, Action<Control> escribir)
        {
            // The click must open the popup without any message; Single then fails if none or
            // several are open.
            Assert.Empty(Clic(g, fila, columna));
            var popup = Popups().Single();
            // Close runs even if filling fails, so no popup stays open to break the next
            // Popups().Single().
            try { escribir(Control(popup)); }
            finally { popup.Close(); }
        }

        /// <summary>Secretary view: the total.</summary>
        static void Total(dataGridResultadosSeries g, int fila, string columna, int total) =>
            Puntuar(g, fila, columna, c => Campo<TextBox>(c, "txtPuntaje").Text = total.ToString());

        /// <summary>Jury view: apiñadero 0, atajadas 1-3, carreras 4-7, apiñaderos 1-3 8-10.</summary>
        static void Detalle(dataGridResultadosSeries g, int fila, string columna, params (int campo, int valor)[] valores) =>
            Puntuar(g, fila, columna, c => { foreach (var v in valores) Campo<CtrlLib.NumEdit[]>(c, "txtPuntajes")[v.campo].Text = v.valor.ToString(); });

        /// <summary>Totals and places by row, then cut score, qualifiers and colleras in the animal.</summary>
        static void AssertGrilla(Form f, string totales, string lugares, string estado)
        {
            // Rows are read in grid order, which is the running order.
            var filas = Grilla(f).dg.Rows.Cast<DataGridViewRow>();
            // "-" stands for a cell whose value is null.
            Assert.Equal(totales, string.Join(" ", filas.Select(r => r.Cells["colTotalGral"].Value?.ToString() ?? "-")));
            Assert.Equal(lugares, string.Join(" ", filas.Select(r => r.Cells["colLugar"].Value?.ToString() ?? "-")));
            // The cut score, the qualifier count and the count of colleras in the animal, read as
            // the labels show them.
            Assert.Equal(estado, string.Join(" ", new[] { "lblPuntajeCorte", "lblCollerasClasificantes", "lblCollerasEnAnimal" }.Select(l => Campo<Label>(f, l).Text)));
        }

        /// <summary>Total, apiñadero, atajada 1 and apiñadero 1 stored for the first animal, by running order.</summary>
        string Puntajes() => string.Join(" | ", Consulta("SELECT a.puntaje_total, a.punt_apinadero, a.punt_atajada1, a.punt_apinadero1 " +
            "FROM rodeo_serie_collera_animal a JOIN rodeo_serie_collera c ON c.id_rodeo_serie_collera = a.id_rodeo_serie_collera " +
            "WHERE c.id_rodeo_serie = " + serie + " AND a.animal_corrido = '1' ORDER BY c.orden").Rows.Cast<System.Data.DataRow>()
            .Select(r => string.Join(" ", r.ItemArray.Select(v => v == DBNull.Value ? "-" : v.ToString()))));

        /// <summary>The values of a query, row after row, "-" for null.</summary>
        static string Texto(string sql) => string.Join(" ", Consulta(sql).Rows.Cast<System.Data.DataRow>()
            .SelectMany(r => r.ItemArray).Select(v => v == DBNull.Value ? "-" : v is bool b ? (b ? "1" : "0") : v.ToString()));
    }
}
