/*
 * Drives the movimiento a la rienda screens against the test database. Each test builds a rodeo,
 * movimientos and riders through stored procedures, opens frmListaSeries and follows its buttons
 * into frmVerMovimientoRienda and the forms that open from it. It then checks both the message box
 * texts and what the procedures read back. The helpers stack: ListaSeries opens the list and
 * gathers every message box, VerMovRienda adds the viewer on top, and Puntajes with Puntaje reach
 * into the scoring grid. Order and score popups are edited by typing a value and closing them,
 * which is when the form acts on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    /// <summary>
    /// Movimiento a la rienda (jobs 28-30): created from the rodeo's series list, its riders in
    /// frmVerMovimientoRienda (frmEdicionCorredor), their scores in frmPuntajesCorredores.
    /// </summary>
    public class MovRiendaTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so BaseDePruebas runs before each one.
        /// </summary>
        public MovRiendaTests()
        {
            BaseDePruebas();
        }

        /// <summary>
        /// Opens the rodeo's series list (frmListaSeries, as the main window does) for the action and
        /// closes it; the texts of the message boxes shown, each accepted ("Yes", else "OK").
        /// </summary>
        static List<string> ListaSeries(int id_rodeo, Action<frmListaSeries> accion)
        {
            var lista = new frmListaSeries();
            lista.setIdRodeo(id_rodeo);
            Abrir(lista);
            // Every message box raised by the action, nested dialogs included, is collected and
            // answered "Yes". The finally closes the list even when an assertion inside fails.
            try { return Mensajes(() => accion(lista), "Yes"); }
            finally { lista.Close(); }
        }

        /// <summary>A movimiento a la rienda of the rodeo (type 1 Masculino, 2 Femenino, 3 Menores), open or closed; its id.</summary>
        static int MovRienda(int id_rodeo, int id_tipo, bool cerrado = false)
        {
            // Arguments in order: rodeo, type, date, closed flag, delegate, secretary, first jury,
            // RUT number and check digit, then three nulls.
            Procedimiento("insertarMovRienda", id_rodeo, id_tipo, DateTime.Now, cerrado, "Delegado", "Secretario", "Jurado", 12345678, "5", null, null, null);
            // Read back by rodeo and type, taking the first row the procedure returns.
            return Convert.ToInt32(Procedimiento("getIdMovRienda", id_rodeo, id_tipo).Rows[0][0]);
        }

        /// <summary>
        /// Presses the movimiento a la rienda button of the rodeo's series list (boton: its click
        /// handler), hands the frmVerMovimientoRienda it opens to manejar and closes it.
        /// </summary>
        static List<string> VerMovRienda(int id_rodeo, string boton, Action<frmVerMovimientoRienda> manejar) =>
            ListaSeries(id_rodeo, lista => Dialogo<frmVerMovimientoRienda>(() => Clic(lista, boton), ver => { try { manejar(ver); } finally { ver.Close(); } }));

        static DataGridView Grilla(frmVerMovimientoRienda ver) => Campo<DataGridView>(ver, "listaCorredoresMovRiendaDataGridView");

        /// <summary>Selects the row of the riders' grid, as a click on it does.</summary>
        static void Seleccionar(frmVerMovimientoRienda ver, int fila) => Grilla(ver).CurrentCell = Grilla(ver).Rows[fila].Cells[1];

        /// <summary>Agregar Corredor: the rider through frmBuscarSocio (by número de socio), the horse by its code.</summary>
        static void AgregarCorredor(frmVerMovimientoRienda ver, int id_socio, string caballo)
        {
            // The rider is picked through the member search. The horse code is typed without its
            // Leave event, and the save still accepts it.
            Dialogo<frmEdicionCorredor>(() => Clic(ver, "CmdAgregarCorredorClick"), ed =>
            {
                Dialogo<frmBuscarSocio>(() => Clic(ed, "cmdBuscarJinete_Click"), buscar =>
                {
                    Campo<TextBox>(buscar, "txtNumSocio").Text = "N" + id_socio;
                    Clic(buscar, "cmdBuscar_Click");
                    Clic(buscar, "cmdSeleccionar_Click");
                });
                Campo<TextBox>(ed, "txtCodigoCaballo").Text = caballo;
                Clic(ed, "cmdGuardar_Click");
            });
        }

        /// <summary>The grid row of the rider.</summary>
        static int Fila(frmVerMovimientoRienda ver, int id_socio) =>
            Grilla(ver).Rows.Cast<DataGridViewRow>().Single(r => (int)((System.Data.DataRowView)r.DataBoundItem)["id_jinete"] == id_socio).Index;

        /// <summary>Types the value in the ValorSimple popup that is open and closes it.</summary>
        static void Valor(int? valor)
        {
            // Single throws unless exactly one popup is open, so a popup left over from an earlier
            // step fails the test here.
            var popup = Popups().Single();
            ((pelrero.Controles.ValorSimple)((ToolStripControlHost)popup.Items[0]).Control).setValor(valor);
            // Closing the popup is what hands the value to the form. Its closing handler then
            // checks the value, shows any refusal and stores the rest.
            popup.Close();
        }

        /// <summary>Clicks the rider's Orden cell and types the order in the popup it opens.</summary>
        static void CambiarOrden(frmVerMovimientoRienda ver, int id_socio, int orden)
        {
            // The Orden cell is found by the rider's id and not by a fixed row, so earlier
            // reorders do not shift the target.
            Llamar(ver, "ListaCorredoresMovRiendaDataGridViewCellClick", Grilla(ver),
                new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(ver, "colOrden").Index, Fila(ver, id_socio)));
            Valor(orden);
        }

        /// <summary>The riders as stored: "orden:id_jinete/caballo", R when withdrawn, in running order.</summary>
        static string Corredores(int id_mr) => string.Join(" ", Procedimiento("listaCorredores", id_mr).Rows.Cast<System.Data.DataRow>()
            .Select(r => r["orden"] + ":" + r["jinete"] + "/" + r["codigo_animal"] + ((bool)r["retirado"] ? "R" : "")));

        /// <summary>A rodeo of that movimiento a la rienda system (1: A, 2: B).</summary>
        static int RodeoSistema(int id_sistema)
        {
            Clubes();
            // The same arguments as the club-less rodeo of ListaSeriesTests, but with club 9011
            // and the chosen system fourth.
            return Convert.ToInt32(Procedimiento("insertarRodeo", 7, 9011, 901, id_sistema, DateTime.Today.AddDays(1), DateTime.Today,
                "Delegado", "Secretario", "Jurado", 12345678, "5", null).Rows[0][0]);
        }

        /// <summary>A rider of the movimiento, with a new member and a new horse, in that order; the member's id.</summary>
        static int Corredor(int id_mr, int orden)
        {
            int id_socio = Socio();
            // The new rider gets the given order as is; two riders may share an order.
            Procedimiento("insertarCorredor", id_mr, id_socio, Caballo(), false, orden);
            return id_socio;
        }

        /// <summary>
        /// Ingresar Resultados of the frmVerMovimientoRienda: hands the scoring grid of the
        /// frmPuntajesCorredores it opens to manejar, then closes it.
        /// </summary>
        static void Puntajes(frmVerMovimientoRienda ver, Action<pelrero.controles.dataGridResultadosMRienda> manejar)
        {
            Dialogo<frmPuntajesCorredores>(() => Clic(ver, "CmdIngresarResultadosClick"), f =>
            {
                // The finally closes the form so Dialogo returns even when manejar throws.
                try { manejar(Campo<pelrero.controles.dataGridResultadosMRienda>(f, "dataGridResultados")); }
                finally { f.Close(); }
            });
        }

        /// <summary>Clicks the exercise's cell of the grid row and types the score in the popup, if one opens.</summary>
        static void Puntaje(pelrero.controles.dataGridResultadosMRienda grilla, int fila, string columna, int? valor)
        {
            // dg is the scoring control's inner DataGridView, and its cell click handler is what
            // opens the score popup.
            Llamar(grilla, "dg_CellClick", grilla.dg, new DataGridViewCellEventArgs(grilla.dg.Columns[columna].Index, fila));
            // A closed movimiento or a withdrawn rider opens no popup, so the value is typed only
            // when one is there.
            if (Popups().Count > 0) Valor(valor);
        }

        /// <summary>The nine exercises, total and place the scoring grid shows in that row ("-": empty).</summary>
        static string Fila(pelrero.controles.dataGridResultadosMRienda grilla, int fila) => string.Join(",",
            grilla.dg.Rows[fila].Cells.Cast<DataGridViewCell>().Skip(5).Select(c => c.Value is DBNull ? "-" : c.Value.ToString()));

        [Fact]
        public void CrearMovRienda_DesdeLaListaDeSeries()
        {
            int id_rodeo = Rodeo();
            string tipo = null, jurado = null;
            int id_mr = -1;
            // The click first shows frmEdicionMRienda, run by ed. Only after a good save does the
            // viewer open, run by ver; this is why the viewer's Dialogo is the trigger inside the
            // edit form's.
            var textos = ListaSeries(id_rodeo, lista => Dialogo<frmEdicionMRienda>(() => Dialogo<frmVerMovimientoRienda>(
                () => Clic(lista, "cmdMovRiendaFemenino_Click"),
                ver =>
                {
                    tipo = Campo<Control>(ver, "lblTipoMRienda").Text;
                    jurado = Campo<Control>(ver, "lblJurado").Text;
                    id_mr = ver.id_rodeo_mrienda;
                    ver.Close();
                }),
                ed =>
                {
                    // Saving with no jury is refused, so nothing is stored yet.
                    Clic(ed, "cmdGuardar_Click");
                    Campo<TextBox>(ed, "txtJurado").Text = "Juan Soto";
                    Campo<TextBox>(ed, "txtNumeroRutJurado1").Text = "12345678";
                    Campo<TextBox>(ed, "txtDvRutJurado1").Text = "5";
                    Clic(ed, "cmdGuardar_Click");
                }));
            Assert.Equal(new[] { "Este rodeo no tiene un Movimiento a la Rienda Femenino.\nDesea crear uno ahora?",
                "Debe ingresar el primer jurado.", "Movimiento a la Rienda registrado exitosamente." }, textos);
            Assert.Equal("Femenino", tipo);
            Assert.Equal("Juan Soto", jurado);
            // The viewer shows the id that getIdMovRienda finds for type 2.
            Assert.Equal(Procedimiento("getIdMovRienda", id_rodeo, 2).Rows[0][0], id_mr);
        }

        [Fact]
        public void CrearMovRienda_RutDeLosJurados()
        {
            int id_rodeo = Rodeo();
            int creados = -1;
            var textos = ListaSeries(id_rodeo, lista => Dialogo<frmEdicionMRienda>(() => Dialogo<frmVerMovimientoRienda>(
                () => Clic(lista, "cmdMovRiendaMenores_Click"), ver => ver.Close()),
                ed =>
                {
                    Campo<TextBox>(ed, "txtJurado").Text = "Juan Soto";
                    Campo<TextBox>(ed, "txtNumeroRutJurado1").Text = "12345678";
                    // 4 is not the check digit of 12345678, so the first save is refused.
                    Campo<TextBox>(ed, "txtDvRutJurado1").Text = "4";
                    Clic(ed, "cmdGuardar_Click");
                    Campo<TextBox>(ed, "txtDvRutJurado1").Text = "5";
                    Campo<TextBox>(ed, "txtJurado2").Text = "Ana Rojas";
                    Campo<TextBox>(ed, "txtNumeroRutJurado2").Text = "9876543";
                    // A second jury is optional, but once named its RUT is checked; its check
                    // digit box is still empty, so this save fails too.
                    Clic(ed, "cmdGuardar_Click");
                    // Counted between the refused saves and the good one: neither refusal may
                    // leave a row behind.
                    creados = Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_mrienda WHERE id_rodeo = " + id_rodeo));
                    Campo<TextBox>(ed, "txtDvRutJurado2").Text = "3";
                    Clic(ed, "cmdGuardar_Click");
                }));
            Assert.Equal(new[] { "Este rodeo no tiene un Movimiento a la Rienda Menores.\nDesea crear uno ahora?",
                "El RUT ingresado para el primer jurado no es válido.", "El RUT ingresado para el segundo jurado no es válido.",
                "Movimiento a la Rienda registrado exitosamente." }, textos);
            Assert.Equal(0, creados);
            var mr = Procedimiento("getMovimientoRienda", id_rodeo, 3).Rows[0];
            Assert.Equal("Ana Rojas 9876543-3", mr["jurado2"] + " " + mr["rut_jurado2"] + "-" + mr["dv_jurado2"]);
        }

        [Fact]
        public void Corredores_AgregarModificarEliminarRetirarReingresarYOrden()
        {
            int id_rodeo = Rodeo();
            int id_mr = MovRienda(id_rodeo, 1);
            int s1 = Socio(), s2 = Socio(), s3 = Socio();
            string c1 = Caballo(), c2 = Caballo(), c3 = Caballo(), c4 = Caballo();
            var vistos = new List<string>();
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMasculino_Click", ver =>
            {
                // Three adds give three success messages, and the riders take orders 1, 2 and 3 in
                // the order added.
                AgregarCorredor(ver, s1, c1);
                AgregarCorredor(ver, s2, c2);
                AgregarCorredor(ver, s3, c3);
                vistos.Add(Corredores(id_mr) + " total " + Campo<Control>(ver, "lblTotalCorredores").Text);
                // Row 1 is s2. Modifying keeps the rider, shows its name and RUT in lblJinete, and
                // swaps the horse to c4 through the horse search.
                Seleccionar(ver, 1);
                Dialogo<frmEdicionCorredor>(() => Clic(ver, "CmdModificarCorredorClick"), ed =>
                {
                    vistos.Add(Campo<Control>(ed, "lblJinete").Text);
                    Dialogo<frmBuscarCaballo>(() => Clic(ed, "cmdBuscarCaballo_Click"), buscar =>
                    {
                        Campo<TextBox>(buscar, "txtCodigo").Text = c4;
                        Clic(buscar, "cmdBuscar_Click");
                        Clic(buscar, "cmdSeleccionar_Click");
                    });
                    Clic(ed, "cmdGuardar_Click");
                });
                // Row 2 (s3) is deleted after a confirmation answered "Yes".
                Seleccionar(ver, 2);
                Clic(ver, "CmdEliminarCorredorClick");
                // Withdrawing row 0 marks s1 with R but keeps its order, and
                // lblCorredoresRetirados counts 1.
                Seleccionar(ver, 0);
                Clic(ver, "CmdRetirarCorredorClick");
                vistos.Add(Corredores(id_mr) + " retirados " + Campo<Control>(ver, "lblCorredoresRetirados").Text);
                Seleccionar(ver, 0);
                Clic(ver, "CmdReingresarCorredorClick");
                // Two popup edits give s2 order 1 and s1 order 2, so the stored running order
                // lists s2 first.
                CambiarOrden(ver, s2, 1);
                CambiarOrden(ver, s1, 2);
                // The order cell is made current directly to check that the grid itself offers no
                // editor for it.
                Grilla(ver).CurrentCell = Grilla(ver).Rows[0].Cells["colOrden"];
                Assert.False(Grilla(ver).BeginEdit(false)); // Mono's grid opens its own editor on a click on the current cell
                vistos.Add(Corredores(id_mr) + " retirados " + Campo<Control>(ver, "lblCorredoresRetirados").Text);
            });
            Assert.Equal(new[] { "Corredor registrado exitosamente.", "Corredor registrado exitosamente.", "Corredor registrado exitosamente.",
                "Corredor registrado exitosamente.", "Está seguro que desea eliminar el corredor seleccionado?", "Corredor eliminado exitosamente.",
                "Corredor retirado satisfactóriamente del movimiento a la rienda.", "Corredor reingresado satisfactóriamente." }, textos);
            // The label shows the member's name with the RUT built from the member id, as the test
            // data makes it.
            Assert.Equal(new[] {
                $"1:{s1}/{c1} 2:{s2}/{c2} 3:{s3}/{c3} total 3",
                $"Nombre{s2} Apellido{s2} ({20000000 + s2}-{Dv(20000000 + s2)})",
                $"1:{s1}/{c1}R 2:{s2}/{c4} retirados 1",
                $"1:{s2}/{c4} 2:{s1}/{c1} retirados 0" }, vistos);
        }

        [Fact]
        public void Corredores_RechazosDelFormularioRetiroReingresoYOrden()
        {
            int id_rodeo = Rodeo();
            int id_mr = MovRienda(id_rodeo, 3);
            Corredor(id_mr, 1);
            int s2 = Corredor(id_mr, 2);
            string antes = Corredores(id_mr), sin_corredor = null;
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMenores_Click", ver =>
            {
                Dialogo<frmEdicionCorredor>(() => Clic(ver, "CmdAgregarCorredorClick"), ed =>
                {
                    // An unknown code warns on Leave. The save then fails on the missing rider,
                    // and cancel closes the form with nothing added.
                    Campo<TextBox>(ed, "txtCodigoCaballo").Text = "NOEXISTE";
                    Clic(ed, "txtCodigoCaballo_Leave");
                    Clic(ed, "cmdGuardar_Click");
                    Clic(ed, "cmdCancelar_Click");
                });
                // Still 2 riders after the cancelled form.
                sin_corredor = Campo<Control>(ver, "lblTotalCorredores").Text;
                Seleccionar(ver, 0);
                Clic(ver, "CmdRetirarCorredorClick");
                Seleccionar(ver, 0);
                // Withdrawing the same rider a second time is refused.
                Clic(ver, "CmdRetirarCorredorClick");
                Seleccionar(ver, 1);
                // Row 1 was never withdrawn, so reingresar refuses.
                Clic(ver, "CmdReingresarCorredorClick");
                // 3 is more than the two riders and 0 is below 1, so both orders are refused.
                CambiarOrden(ver, s2, 3);
                CambiarOrden(ver, s2, 0);
            });
            Assert.Equal(new[] { "Caballo inscripción NOEXISTE no encontrado.", "Debe seleccionar el jinete del corredor.",
                "Corredor retirado satisfactóriamente del movimiento a la rienda.", "Este corredor ya se encuentra retirado del movimiento a la rienda.",
                "Este corredor no se encuentra retirado del movimiento a la rienda.",
                "El valor ingresado para el orden del corredor es mayor al número de corredores inscritos en el movimiento.",
                "Debe ingresar valores mayores a 0." }, textos);
            Assert.Equal("2", sin_corredor);
            // Only the first rider changed: it is now withdrawn (R), and the orders are unchanged.
            Assert.Equal(antes.Split(' ')[0] + "R " + antes.Split(' ')[1], Corredores(id_mr));
        }

        [Fact]
        public void Orden_MayorQueLosCorredores_UnMensajeYElPopupSeCierraYSeDesecha()
        {
            int id_rodeo = Rodeo();
            int id_mr = MovRienda(id_rodeo, 1);
            // Four riders with orders 1 to 4; s2 is the second one created, with order 2.
            int s2 = Enumerable.Range(1, 4).Select(i => Corredor(id_mr, i)).ToArray()[1];
            string antes = Corredores(id_mr);
            PopupControl.Popup popup = null;
            Control valor = null;
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMasculino_Click", ver =>
            {
                Llamar(ver, "ListaCorredoresMovRiendaDataGridViewCellClick", Grilla(ver),
                    new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(ver, "colOrden").Index, Fila(ver, s2)));
                // Kept so that, after the viewer is gone, the popup and its hosted control can be
                // checked as disposed.
                popup = Popups().Single();
                valor = ((ToolStripControlHost)popup.Items[0]).Control;
                // Under Mono a click while the closing handler's message shows asks the popup to close again.
                bool otra = true;
                // Closes the popup once more from inside its own Closing handler, to cause the
                // second close request.
                popup.Closing += (s, e) => { if (otra) { otra = false; popup.Close(); } };
                // 9 is more than the four riders, so the closing handler shows the refusal.
                Valor(9);
                // Lets pending window messages run so the popup's close and dispose finish before
                // the viewer closes.
                Application.DoEvents();
            });
            Assert.Equal(new[] { "El valor ingresado para el orden del corredor es mayor al número de corredores inscritos en el movimiento." }, textos);
            Assert.True(popup.IsDisposed && valor.IsDisposed);
            // KeyboardCapture is a non-public static property of Application, read by reflection;
            // the closed popup must not still hold it.
            Assert.NotSame(popup, typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null));
            Assert.Equal(antes, Corredores(id_mr));
        }

        [Fact]
        public void Corredores_MovRiendaCerrado()
        {
            int id_rodeo = Rodeo();
            // true stores the movimiento as closed from the start.
            int id_mr = MovRienda(id_rodeo, 1, true);
            Corredor(id_mr, 1);
            string antes = Corredores(id_mr);
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMasculino_Click", ver =>
            {
                Seleccionar(ver, 0);
                // Row 0 is selected first, so each refusal comes from the closed state and not
                // from a missing selection.
                foreach (string boton in new[] { "CmdModificarCorredorClick", "CmdEliminarCorredorClick", "CmdRetirarCorredorClick", "CmdReingresarCorredorClick" })
                    Clic(ver, boton);
                // Clicking the order cell shows the closed message instead of opening a popup.
                Llamar(ver, "ListaCorredoresMovRiendaDataGridViewCellClick", Grilla(ver), new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(ver, "colOrden").Index, 0));
                // The score click on a closed movimiento opens no popup and shows no message, and
                // no exercise row is stored.
                Puntajes(ver, g => Puntaje(g, 0, "colAndares", 5));
            });
            Assert.Equal(new[] { "No se pueden modificar los corredores del movimiento a la rienda, este se encuentra cerrado.",
                "No se pueden eliminar corredores del movimiento a la rienda, este se encuentra cerrado.",
                "No se pueden retirar corredores del movimiento a la rienda, este se encuentra cerrado.",
                "No se pueden reingresar corredores al movimiento a la rienda, este se encuentra cerrado.",
                "El orden de los corredores no puede ser modificado.\nEste Movimiento a la Rienda se encuentra cerrado." }, textos);
            Assert.Equal(antes, Corredores(id_mr));
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_mrienda_jinete_ejercicio e JOIN rodeo_mrienda_jinete j " +
                "ON j.id_rodeo_mrienda_jinete = e.id_rodeo_mrienda_jinete WHERE j.id_rodeo_mrienda = " + id_mr)));
        }

        [Fact]
        public void Puntajes_EjerciciosTotalesYLugares()
        {
            int id_rodeo = RodeoSistema(1);
            int id_mr = MovRienda(id_rodeo, 1);
            Corredor(id_mr, 1); Corredor(id_mr, 1); Corredor(id_mr, 3); // the first two share an order
            var filas = new List<string>();
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMasculino_Click", ver =>
            {
                Puntajes(ver, g =>
                {
                    // Row 0 gets Morfologia 4 and Ocho 9 (total 13); row 1 gets Andares 10 and
                    // Retroceder 5 (total 15).
                    Puntaje(g, 0, "colMorfologia", 4);
                    Puntaje(g, 0, "colOcho", 9);
                    Puntaje(g, 1, "colAndares", 10);
                    Puntaje(g, 1, "colRetroceder", 5);
                    // 13 is over Volapie's maximum of 10 and is dropped without a message, so row
                    // 2 stays empty and has no place.
                    Puntaje(g, 2, "colVolapie", 13);
                    // Each row shows nine exercises, then total and place. The higher total, 15,
                    // takes place 1 and 13 takes place 2.
                    filas.AddRange(Enumerable.Range(0, 3).Select(i => Fila(g, i)));
                    g.dg.CurrentCell = g.dg.Rows[0].Cells["colMorfologia"];
                    Assert.False(g.dg.BeginEdit(false)); // as the order cell: only the popup edits a score
                });
                // The reopened scoring form must show the same rows, read back from storage.
                Puntajes(ver, g => filas.AddRange(Enumerable.Range(0, 3).Select(i => Fila(g, i))));
            });
            Assert.Empty(textos);
            Assert.Equal(Enumerable.Repeat(new[] { "4,-,-,-,9,-,-,-,-,13,2", "-,10,-,-,-,-,-,-,5,15,1", "-,-,-,-,-,-,-,-,-,-,-" }, 2).SelectMany(f => f), filas);
        }

        [Fact]
        public void Puntajes_EjerciciosDeCadaSistemaYCategoria()
        {
            var botones = new[] { "cmdMovRiendaMasculino_Click", "cmdMovRiendaFemenino_Click", "cmdMovRiendaMenores_Click" };
            var vistos = new List<string>();
            foreach (int sistema in new[] { 1, 2 })
            {
                int id_rodeo = RodeoSistema(sistema);
                for (int tipo = 1; tipo <= 3; tipo++)
                {
                    Corredor(MovRienda(id_rodeo, tipo), 1);
                    // Only visible columns with a Tag count as exercises; Substring(3) drops the
                    // "col" prefix.
                    VerMovRienda(id_rodeo, botones[tipo - 1], ver => Puntajes(ver, g => vistos.Add(string.Join(" ",
                        g.dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Tag != null).Select(c => c.Name.Substring(3))))));
                }
            }
            string todos = "Morfologia Andares Entrada Troya Ocho Volapie Vueltas Desmontar Retroceder";
            // System 1: Masculino shows all nine exercises, while Femenino and Menores drop
            // Desmontar. System 2 shows six exercises, with Desmontar for Masculino and Retroceder
            // for the other two.
            Assert.Equal(new[] { todos, todos.Replace(" Desmontar", ""), todos.Replace(" Desmontar", ""),
                "Morfologia Andares Troya Volapie Vueltas Desmontar", "Morfologia Andares Troya Volapie Vueltas Retroceder",
                "Morfologia Andares Troya Volapie Vueltas Retroceder" }, vistos);
        }

        [Fact]
        public void Puntajes_MaximoDeCadaEjercicio_CorredorRetirado_Modificar()
        {
            int id_rodeo = RodeoSistema(1);
            int id_mr = MovRienda(id_rodeo, 1);
            Corredor(id_mr, 1);
            Corredor(id_mr, 2);
            // The second rider is withdrawn directly through the procedure, before the viewer
            // opens.
            Procedimiento("retirarCorredor", Procedimiento("listaCorredores", id_mr).Rows[1]["id_rodeo_mrienda_jinete"]);
            var columnas = new[] { "colMorfologia", "colAndares", "colEntrada", "colTroya", "colOcho", "colVolapie", "colVueltas", "colDesmontar", "colRetroceder" };
            // Maxima in column order; all of them sum to 5 + 10×6 + 5 + 5 = 75.
            var maximos = new[] { 5, 10, 10, 10, 10, 10, 10, 5, 5 };
            var filas = new List<string>();
            var textos = VerMovRienda(id_rodeo, "cmdMovRiendaMasculino_Click", ver =>
            {
                Puntajes(ver, g =>
                {
                    // Each value one over its maximum is dropped silently, so row 0 stays empty.
                    for (int i = 0; i < columnas.Length; i++) Puntaje(g, 0, columnas[i], maximos[i] + 1);
                    filas.Add(Fila(g, 0));
                    for (int i = 0; i < columnas.Length; i++) Puntaje(g, 0, columnas[i], maximos[i]);
                    filas.Add(Fila(g, 0));
                    // Row 1 is the withdrawn rider: the click shows its message and opens no
                    // popup, so nothing is typed.
                    Puntaje(g, 1, "colAndares", null);
                });
                Puntajes(ver, g =>
                {
                    // Lowering Andares from 10 to 3 in the reopened form updates the stored
                    // scores, and the total drops from 75 to 68.
                    Puntaje(g, 0, "colAndares", 3);
                    filas.Add(Fila(g, 0));
                });
            });
            Assert.Equal(new[] { "Este corredor se ha retirado del movimiento a la rienda." }, textos);
            Assert.Equal(new[] { "-,-,-,-,-,-,-,-,-,-,-", "5,10,10,10,10,10,10,5,5,75,1", "5,3,10,10,10,10,10,5,5,68,1" }, filas);
            // One exercise row exists for the movimiento: the second save updated the first
            // rider's row instead of adding one, and the withdrawn rider has none.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_mrienda_jinete_ejercicio e JOIN rodeo_mrienda_jinete j " +
                "ON j.id_rodeo_mrienda_jinete = e.id_rodeo_mrienda_jinete WHERE j.id_rodeo_mrienda = " + id_mr)));
        }
    }
}
