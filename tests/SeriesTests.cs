/*
 * Walks the series and collera windows as a user would, always starting from the main window.
 * EnLista selects the rodeo and opens its series list, and EnSerie goes on into one series. Con
 * wraps each modal form so the test body runs while it is shown. Data is prepared through stored
 * procedures and the Prueba builders, and actions go through private handlers called by name.
 * Results are read from controls and from the tables, and message box texts come back from
 * Mensajes as a list. Tests pass "Yes", "No" or "OK" after the action where boxes ask a question.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    /// <summary>
    /// Series and colleras: frmListaSeries (as the main window opens it) opens frmAgregarSerie,
    /// frmModificarSerie and frmVerSerie; frmVerSerie opens frmEdicionCollera, the order popup and the
    /// reports; frmEdicionCollera opens the member and horse searches and the new member and horse.
    /// </summary>
    public class SeriesTests
    {
        /// <summary>
        /// Runs before every test: the test database and its clubs are set up afresh.
        /// </summary>
        public SeriesTests()
        {
            BaseDePruebas();
            Clubes();
        }

        /// <summary>
        /// Runs abrir, which shows a modal T; when T is up, runs accion on it and closes it if still open.
        /// </summary>
        static void Con<T>(Action abrir, Action<T> accion) where T : Form
        {
            // visto stays false if the modal never appears, so a handler that refuses to open the
            // form fails with that form's name instead of passing silently.
            bool visto = false;
            Dialogo<T>(abrir, f => { visto = true; accion(f); });
            Assert.True(visto, typeof(T).Name + " no se abrió");
        }

        /// <summary>From the main window, opens the rodeo (Ver Rodeo) and runs accion in its series list.</summary>
        static void EnLista(int id_rodeo, Action<frmListaSeries> accion)
        {
            using (var principal = Abrir(new frmPrincipal()))
            {
                var bs = Campo<BindingSource>(principal, "listaRodeosBindingSource");
                // Find gives the index of the rodeo's row in the bound list; the Ver Rodeo handler
                // works on the current row.
                bs.Position = bs.Find("id_rodeo", id_rodeo);
                Con(() => Clic(principal, "cmdVerRodeo_Click"), accion);
                principal.Close();
            }
        }

        static void ElegirSerie(frmListaSeries lista, int id_rodeo_serie)
        {
            var bs = Campo<BindingSource>(lista, "listaSeriesRodeoBindingSource");
            // Same idea for the series list: the series handlers read the current row of this
            // BindingSource.
            bs.Position = bs.Find("id_rodeo_serie", id_rodeo_serie);
        }

        /// <summary>Opens the series from the rodeo's series list (Ver Serie) and runs accion in frmVerSerie.</summary>
        static void EnSerie(int id_rodeo, int id_rodeo_serie, Action<frmVerSerie> accion) =>
            EnLista(id_rodeo, lista =>
            {
                ElegirSerie(lista, id_rodeo_serie);
                Con(() => Clic(lista, "cmdVerSerie_Click"), accion);
            });

        /// <summary>Selects the collera's row in frmVerSerie's grid; its index.</summary>
        static int Seleccionar(frmVerSerie v, int id_collera)
        {
            var dg = Campo<DataGridView>(v, "listaCollerasSerieRodeoDataGridView");
            // First throws if the collera is not in the grid, which fails the test early.
            var fila = dg.Rows.Cast<DataGridViewRow>().First(r => (int)((DataRowView)r.DataBoundItem)["id_rodeo_serie_collera"] == id_collera);
            // Setting CurrentCell to a cell of the row moves the selection there, and the modify,
            // delete and reinsert handlers read that selection. The row index is returned so
            // callers can build cell click arguments.
            dg.CurrentCell = fila.Cells[1];
            return fila.Index;
        }

        static string Texto(Form f, string control) => Campo<Control>(f, control).Text;

        static void Escribir(Form f, string control, string texto) => Campo<Control>(f, control).Text = texto;

        static void Rut(frmEdicionCollera c, int n, int id_socio)
        {
            // rut and dv are read from getSocio, so the form looks the socio up from typed text as
            // it would for a user.
            var s = Procedimiento("getSocio", id_socio).Rows[0];
            Escribir(c, "txtRut" + n, s["rut"].ToString());
            Escribir(c, "txtDV" + n, (string)s["dv"]);
        }

        static void Codigo(frmEdicionCollera c, int n, string codigo)
        {
            Escribir(c, "txtCod" + n, codigo);
            // The Leave handler is raised by hand because no focus moves in a test; it is the step
            // that looks the code up and loads the horse.
            Llamar(c, "txtCod" + n + "_Leave", c, EventArgs.Empty);
        }

        static DataRow ColleraGuardada(int id_collera) =>
            Consulta("SELECT * FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + id_collera).Rows[0];

        [Fact]
        public void VerSerie_CabeceraCuentasYGrillaDeColleras()
        {
            // Three colleras: one from the builder, one inserted directly with new socios and
            // horses, and one built and then retired at animal "2".
            int rodeo = Rodeo(), serie = Serie(rodeo);
            Collera(serie);
            int j1 = Socio(), j2 = Socio();
            Procedimiento("insertarCollera", serie, j1, j2, Caballo(), Caballo(2), true, j1, null, null, null, true, false, false);
            Procedimiento("retirarCollera", Collera(serie), "2");
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                Assert.Equal("Mixta", Texto(v, "lblSerie"));
                Assert.Equal("Club Prueba", Texto(v, "lblClub"));
                Assert.Equal("Jurado", Texto(v, "lblJurado"));
                Assert.Equal("0", Texto(v, "lblSorteos"));
                // The series is expected on today's date at 00:00, in these display formats.
                Assert.Equal(new[] { DateTime.Today.ToString("dd / MMMM / yyyy"), "00:00 hrs." }, new[] { "lblFechaSerie", "lblHoraInicio" }.Select(l => Texto(v, l)));
                var cerrar = Campo<Control>(v, "cmdCerrar");
                // Layout check: the close button must end inside its parent's client area.
                Assert.True(cerrar.Bottom <= cerrar.Parent.ClientSize.Height, "Cerrar Ventana queda fuera de la ventana");
                Assert.Equal("3", Texto(v, "lblTotalColleras"));
                // Each of the three counters reads 1; kryptonLabel10 is the retired count, as the
                // reinsert test shows it dropping to 0 after reinsertion.
                Assert.Equal(new[] { "1", "1", "1" }, new[] { "kryptonLabel6", "kryptonLabel19", "kryptonLabel10" }.Select(l => Texto(v, l)));
                Assert.Equal(3, Campo<DataGridView>(v, "listaCollerasSerieRodeoDataGridView").RowCount);
            }));
            // Opening the series must raise no message at all.
            Assert.Empty(textos);
        }

        [Fact]
        public void InscribirCollera_PorRutYCodigoOBuscando()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            int j1 = Socio(), j2 = Socio();
            string c1 = Caballo(), c2 = Caballo(2);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
                Con<frmEdicionCollera>(() => Clic(v, "cmdAgregarCollera_Click"), c =>
                {
                    // First jinete by RUT, second through the member search, filtered by
                    // association and the builder's name pattern.
                    Rut(c, 1, j1);
                    Con<frmBuscarSocio>(() => Clic(c, "cmdBuscarSocio2_Click"), b =>
                    {
                        Escribir(b, "cmbAsociacion", "Asociación Prueba");
                        Escribir(b, "txtNombre", "Nombre" + j2 + " ");
                        Clic(b, "cmdBuscar_Click");
                        Clic(b, "cmdSeleccionar_Click");
                    });
                    Codigo(c, 1, c1);
                    Con<frmBuscarCaballo>(() => Clic(c, "cmdBuscarCaballo2_Click"), b =>
                    {
                        Escribir(b, "txtCodigo", c2);
                        Clic(b, "cmdBuscar_Click");
                        Clic(b, "cmdSeleccionar_Click");
                    });
                    // Marks the second jinete as the hand rider, so jinete_mano is stored as j2.
                    Campo<RadioButton>(c, "radSegundoJinete").Checked = true;
                    Campo<CheckBox>(c, "chkColleraInvitada").Checked = true;
                    Campo<CheckBox>(c, "chkCorrePorPremios").Checked = true;
                    Campo<ComboBox>(c, "cmbCorralCriadero").SelectedItem = "CORRAL";
                    Escribir(c, "cmbNombreCorralCriadero", "Los Robles");
                    Clic(c, "cmdRegistrarCollera_Click");
                })));
            Assert.Equal(new[] { "Collera registrada exitosamente." }, textos);
            var fila = Consulta("SELECT * FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie).Rows.Cast<DataRow>().Single();
            // corral_criadero stores the combo choice and the name joined by one space. The first
            // collera in the series gets orden 1.
            Assert.Equal(new object[] { j1, j2, c1, c2, j2, true, true, "CORRAL Los Robles", 1 },
                new[] { "id_socio1", "id_socio2", "cod_caballo1", "cod_caballo2", "jinete_mano", "invitada", "corre_por_premios", "corral_criadero", "orden" }.Select(k => fila[k]));
        }

        [Fact]
        public void AgregarSerie_UnaSegundaDelMismoTipoNoSeGuarda()
        {
            int rodeo = Rodeo();
            var textos = Mensajes(() => EnLista(rodeo, lista =>
            {
                // The same form is filled twice with type 5, which shows as Yeguas. The second
                // save is refused, and only one row reaches the grid.
                for (int i = 0; i < 2; i++)
                    Con<frmAgregarSerie>(() => Clic(lista, "cmdAgregarSerie_Click"), f =>
                    {
                        Campo<ComboBox>(f, "cmbTipoSerie").SelectedValue = 5;
                        Escribir(f, "txtJurado", "Juan Soto");
                        Escribir(f, "txtNumeroRutJurado", "11111111");
                        Escribir(f, "txtDvRutJurado", "1");
                        Escribir(f, "txtPremios", "3");
                        Campo<CheckBox>(f, "chkCorreDesempate").Checked = true;
                        Clic(f, "cmdGuardar_Click");
                    });
                Assert.Equal(1, Campo<DataGridView>(lista, "listaSeriesRodeoDataGridView").RowCount);
            }));
            Assert.Equal(new[] { "Serie registrada exitosamente.", "Ya existe una serie Yeguas registrada." }, textos);
            var series = Procedimiento("listaSeriesRodeo", rodeo);
            Assert.Equal("Yeguas", series.Rows.Cast<DataRow>().Single()["glosa_serie"]);
            var s = Procedimiento("getSerie", series.Rows[0]["id_rodeo_serie"]).Rows[0];
            // rut_jurado is stored as a number and dv as text, and a new series starts with
            // cerrada false.
            Assert.Equal(new object[] { "Juan Soto", 11111111, "1", 3, true, false }, new[] { "jurado", "rut_jurado", "dv_jurado", "premios_serie", "corre_desempate", "cerrada" }.Select(k => s[k]));
        }

        [Fact]
        public void ModificarSerie_CargaLaSerieYGuardaLosCambios()
        {
            // Two series: type 4, shown as Caballos, is the one edited, and type 5 is there only
            // to clash.
            int rodeo = Rodeo(), serie = Serie(rodeo, 4);
            Serie(rodeo, 5);
            var textos = Mensajes(() => EnLista(rodeo, lista =>
            {
                ElegirSerie(lista, serie);
                Con<frmModificarSerie>(() => Clic(lista, "cmdModificarSerie_Click"), f =>
                {
                    Assert.Equal(new[] { "Caballos", "Jurado", "12345678", "5", "3" },
                        new[] { "cmbTipoSerie", "txtJurado", "txtNumeroRutJurado", "txtDvRutJurado", "txtPremios" }.Select(c => Texto(f, c)));
                    // Switching to the type already used is refused with the duplicate message,
                    // and the form stays open for the second try.
                    Campo<ComboBox>(f, "cmbTipoSerie").SelectedValue = 5;
                    Clic(f, "cmdGuardar_Click");
                    Campo<ComboBox>(f, "cmbTipoSerie").SelectedValue = 6;
                    Escribir(f, "txtDelegado", "Otro Delegado");
                    Escribir(f, "txtPremios", "5");
                    Campo<CheckBox>(f, "chkCorreDesempate").Checked = false;
                    // Type 6 saves and shows as Potros. Delegado, prizes and the tiebreak flag
                    // change, while the jurado keeps its stored value.
                    Clic(f, "cmdGuardar_Click");
                });
                Assert.Equal(new[] { "Yeguas", "Potros" }, Campo<DataGridView>(lista, "listaSeriesRodeoDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }));
            Assert.Equal(new[] { "Ya existe una serie Yeguas registrada.", "Serie registrada exitosamente." }, textos);
            var s = Procedimiento("getSerie", serie).Rows[0];
            Assert.Equal(new object[] { 6, "Otro Delegado", "Jurado", 5, false }, new[] { "id_serie", "delegado", "jurado", "premios_serie", "corre_desempate" }.Select(k => s[k]));
        }

        [Fact]
        public void EliminarSerie_ConSusColleras()
        {
            // Two series with a collera each, so the delete can be shown to touch only the
            // selected one.
            int rodeo = Rodeo(), serie = Serie(rodeo), otra = Serie(rodeo, 4);
            Collera(serie);
            Collera(otra);
            var textos = Mensajes(() => EnLista(rodeo, lista =>
            {
                ElegirSerie(lista, serie);
                Clic(lista, "cmdEliminarSerie_Click");
                Assert.Equal(1, Campo<DataGridView>(lista, "listaSeriesRodeoDataGridView").RowCount);
            }), "Yes");
            Assert.Equal("Serie eliminada exitosamente.", textos.Last());
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie)));
            // The other series keeps its collera.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = " + otra)));
        }

        [Fact]
        public void ModificarYEliminarCollera()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            int collera = Collera(serie), otra = Collera(serie);
            var antes = ColleraGuardada(collera);
            string nuevo = Caballo(2);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                Seleccionar(v, collera);
                Con<frmEdicionCollera>(() => Clic(v, "cmdModificarCollera_Click"), c =>
                {
                    // The edit form loads the collera's horse codes and captions its button
                    // Modificar Collera.
                    Assert.Equal(new[] { antes["cod_caballo1"], antes["cod_caballo2"], "Modificar Collera" },
                        new[] { "txtCod1", "txtCod2", "cmdRegistrarCollera" }.Select(k => Texto(c, k)));
                    // Builder socios are named Nombre<id> Apellido<id> Materno, and the form shows
                    // that full name.
                    Assert.Equal("Nombre" + antes["id_socio2"] + " Apellido" + antes["id_socio2"] + " Materno", Texto(c, "txtSocio2"));
                    Codigo(c, 2, nuevo);
                    Campo<RadioButton>(c, "radSegundoJinete").Checked = true;
                    Campo<ComboBox>(c, "cmbCorralCriadero").SelectedItem = "CRIADERO";
                    Escribir(c, "cmbNombreCorralCriadero", "El Sauce");
                    Clic(c, "cmdRegistrarCollera_Click");
                });
                Seleccionar(v, otra);
                // Deletes the second collera through its confirmation; the total then falls to 1.
                Clic(v, "cmdEliminarCollera_Click");
                Assert.Equal("1", Texto(v, "lblTotalColleras"));
            }), "Yes");
            // Messages in order: modify success, delete question (answered Yes), delete success.
            Assert.Equal(new[] { "Collera registrada exitosamente.", "Está seguro que desea eliminar la collera seleccionada?", "Collera eliminada exitosamente." }, textos);
            var fila = ColleraGuardada(collera);
            // Untouched fields keep their stored values, the second horse is the new one, and
            // jinete_mano moves to the second socio.
            Assert.Equal(new object[] { antes["id_socio1"], antes["cod_caballo1"], nuevo, antes["id_socio2"], "CRIADERO El Sauce" },
                new[] { "id_socio1", "cod_caballo1", "cod_caballo2", "jinete_mano", "corral_criadero" }.Select(k => fila[k]));
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie_collera = " + otra)));
        }

        [Fact]
        public void RegistrarCollera_JinetesYCaballosRepetidosOInvalidos()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo, 4);
            var inscrita = ColleraGuardada(Collera(serie));
            int x = Socio(), y = Socio();
            string m1 = Caballo(), m2 = Caballo(), hembra = Caballo(2);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
                Con<frmEdicionCollera>(() => Clic(v, "cmdAgregarCollera_Click"), c =>
                {
                    // Each refused attempt shows a box answered "OK". The closing sex question is
                    // answered "No", so nothing is saved and the series keeps only its one
                    // inscribed collera.
                    Clic(c, "cmdRegistrarCollera_Click");
                    // Typing RUT 1-9 alone, with no click, raises the not-found message.
                    Escribir(c, "txtRut1", "1");
                    Escribir(c, "txtDV1", "9");
                    Rut(c, 1, x);
                    // The same socio as both jinetes is refused.
                    Rut(c, 2, x);
                    Codigo(c, 1, m1);
                    Codigo(c, 2, m2);
                    Clic(c, "cmdRegistrarCollera_Click");
                    // The first socio of the collera already inscribed is refused in the same
                    // series.
                    Rut(c, 1, (int)inscrita["id_socio1"]);
                    Rut(c, 2, y);
                    Clic(c, "cmdRegistrarCollera_Click");
                    Rut(c, 1, x);
                    // So is that collera's first horse.
                    Codigo(c, 1, (string)inscrita["cod_caballo1"]);
                    Clic(c, "cmdRegistrarCollera_Click");
                    // The horse built with Caballo(2) brings a sex warning for the Caballos
                    // series, which asks to confirm instead of refusing outright.
                    Codigo(c, 1, hembra);
                    Clic(c, "cmdRegistrarCollera_Click");
                })), "OK", "OK", "OK", "OK", "OK", "No");
            Assert.Equal(new[] { "Debe seleccionar el primer jinete de la collera.", "Socio Rut 1-9 no encontrado.",
                "El segundo jinete debe ser distinto al primero.", "El primer jinete ya esta inscrito con otra collera en esta serie.",
                "El caballo código " + inscrita["cod_caballo1"] + " ya está inscrito con otra collera en esta serie.",
                "El sexo del caballo codigo " + hembra + " no es válido para correr en la serie Caballos. Seguro desea continuar?" }, textos);
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie)));
        }

        [Fact]
        public void RegistrarCollera_JineteRepetidoPermitidoYCorralDeCriaderos()
        {
            int rodeo = Rodeo(), mixta = Serie(rodeo), criaderos = Serie(rodeo, 3);
            // repetido is the second socio of a collera already in the mixed series; otro is a new
            // socio.
            int repetido = (int)ColleraGuardada(Collera(mixta))["id_socio2"], otro = Socio();
            var textos = new List<string>();
            foreach (int serie in new[] { mixta, criaderos })
                textos.AddRange(Mensajes(() => EnSerie(rodeo, serie, v =>
                    Con<frmEdicionCollera>(() => Clic(v, "cmdAgregarCollera_Click"), c =>
                    {
                        Rut(c, 1, repetido);
                        Rut(c, 2, otro);
                        Codigo(c, 1, Caballo());
                        Codigo(c, 2, Caballo());
                        Clic(c, "cmdRegistrarCollera_Click");
                        // In the mixed series the repeat question, answered "Yes", lets the
                        // collera through on the first click, and the test stops there.
                        if (serie == mixta) return;
                        // In the type 3 series no repeat question appears. A corral or breeder
                        // name is demanded first and then the choice between them, so three clicks
                        // yield one save.
                        Escribir(c, "cmbNombreCorralCriadero", "Santa Isabel");
                        Clic(c, "cmdRegistrarCollera_Click");
                        Campo<ComboBox>(c, "cmbCorralCriadero").SelectedItem = "CRIADERO";
                        Clic(c, "cmdRegistrarCollera_Click");
                    })), "Yes", "OK"));
            Assert.Equal(new[] { "El primer jinete ya se encuentra inscrito en otra collera. Desea inscribir este jinete de todas formas?",
                "Collera registrada exitosamente.", "Debe especificar el nombre del corral o criadero para las series de Criadero",
                "Especifique si esta collera pertenece a un corral o criadero.", "Collera registrada exitosamente." }, textos);
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = " + mixta)));
            // The breeder choice is stored as CRIADERO followed by the name.
            Assert.Equal("CRIADERO Santa Isabel", Escalar("SELECT corral_criadero FROM rodeo_serie_collera WHERE id_rodeo_serie = " + criaderos));
        }

        [Fact]
        public void BuscarSinElegir_NoCambiaLaCollera()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
                Con<frmEdicionCollera>(() => Clic(v, "cmdAgregarCollera_Click"), c =>
                {
                    // Cancelling the member search must leave the collera untouched.
                    Con<frmBuscarSocio>(() => Clic(c, "cmdBuscarSocio1_Click"), b => Campo<Button>(b, "cmdCancelar").PerformClick());
                    Con<frmBuscarCaballo>(() => Clic(c, "cmdBuscarCaballo1_Click"), b =>
                    {
                        Escribir(b, "txtCodigo", "NO-EXISTE");
                        Clic(b, "cmdBuscar_Click");
                        Assert.Equal("0", Texto(b, "lblEncontrados"));
                        // With nothing found, Seleccionar leaves the search form open; Con then
                        // closes it.
                        Clic(b, "cmdSeleccionar_Click");
                        Assert.True(b.Visible);
                    });
                    // -1 and null are the form's unset jinete and horse values, and the code box
                    // stays empty.
                    Assert.Equal(-1, Campo<int>(c, "id_jinete1"));
                    Assert.Null(Campo<string>(c, "cod_caballo1"));
                    Assert.Equal("", Texto(c, "txtCod1"));
                })));
            Assert.Empty(textos);
        }

        [Fact]
        public void NuevoSocioYNuevoCaballo_DesdeLaCollera()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            // A random RUT between 30000000 and 30999999 keeps runs from colliding with socios
            // registered earlier.
            int rut = 30000000 + new Random().Next(1000000);
            string codigo = "N" + rut;
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
                Con<frmEdicionCollera>(() => Clic(v, "cmdAgregarCollera_Click"), c =>
                {
                    Con<frmNuevoSocio>(() => Clic(c, "cmdNuevoJinete_Click"), n =>
                    {
                        Escribir(n, "txtRut", rut.ToString());
                        // Writes a digit certainly different from the right one (1 when the right
                        // one is 0, else 0), so the first save is refused.
                        Escribir(n, "txtDv", Dv(rut) == "0" ? "1" : "0");
                        Escribir(n, "txtNombre", "Rosa");
                        Escribir(n, "txtApellido1", "Vidal");
                        Campo<ComboBox>(n, "cmbClub").SelectedValue = 9012;
                        // Sex index 1 is stored as id_sexo 2, and corredor type index 0 as "A".
                        Campo<ComboBox>(n, "cmbSexo").SelectedIndex = 1;
                        Campo<ComboBox>(n, "cmbTipoCorredor").SelectedIndex = 0;
                        Clic(n, "cmdGuardar_Click");
                        Escribir(n, "txtDv", Dv(rut));
                        Clic(n, "cmdGuardar_Click");
                    });
                    // Typing the new RUT and digit fills the member's name in the collera form.
                    Escribir(c, "txtRut1", rut.ToString());
                    Escribir(c, "txtDV1", Dv(rut));
                    Assert.Equal("Rosa Vidal", Texto(c, "txtSocio1"));
                    // The unknown code brings the not-found message, and the new horse form then
                    // opens with that code prefilled.
                    Codigo(c, 1, codigo);
                    Con<frmNuevoCaballo>(() => Clic(c, "cmdNuevoCaballo_Click"), n =>
                    {
                        Assert.Equal(codigo, Texto(n, "txtCodigo"));
                        Escribir(n, "txtNombre", "Tornado");
                        Campo<ComboBox>(n, "cmbSexo").SelectedIndex = 0;
                        Clic(n, "cmdGuardar_Click");
                    });
                    // After saving, the collera form holds the new horse's code and name.
                    Assert.Equal(codigo, Campo<string>(c, "cod_caballo1"));
                    Assert.Equal("Tornado", Texto(c, "txtNombreCaballo1"));
                })));
            Assert.Equal(new[] { "El RUT ingresado no es válido.", "Socio registrado exitosamente.",
                "Caballo inscripción " + codigo + " no encontrado.", "Caballo registrado exitosamente." }, textos);
            var socio = Consulta("SELECT * FROM socio WHERE rut = " + rut).Rows[0];
            Assert.Equal(new object[] { Dv(rut), "Rosa", "Vidal", 9012, 2, "A" }, new[] { "dv", "nombre", "apellido1", "id_club", "id_sexo", "tipo_corredor" }.Select(k => socio[k]));
            // The horse's sex index 0 is stored as id_sexo 1.
            Assert.Equal(1, Procedimiento("getCaballo", codigo).Rows[0]["id_sexo"]);
        }

        [Fact]
        public void Sortear_SoloConElMinimoDeCollerasYUnaVez()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            // Three colleras are one short of the draw minimum of 4, so the first attempt is
            // refused.
            for (int i = 0; i < 3; i++) Collera(serie);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v => Clic(v, "cmdSortearColleras_Click")));
            Collera(serie);
            textos.AddRange(Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                Clic(v, "cmdSortearColleras_Click");
                // After the confirmed draw the draw counter shows 1.
                Assert.Equal("1", Texto(v, "lblSorteos"));
                // Once drawn, a second draw and any new collera are both refused.
                Clic(v, "cmdSortearColleras_Click");
                Clic(v, "cmdAgregarCollera_Click");
            }), "Yes", "OK"));
            Assert.Equal(new[] { "La serie debe tener al menos 4 colleras para ser sorteada.",
                "Esta seguro que desea sortear esta serie?\nEsta serie no podrá ser re-sorteada nuevamente.", "Sorteo realizado exitosamente.",
                "Esta serie ya ha sido sorteada.", "No se pueden agregar nuevas colleras a la serie, esta ya ha sido sorteada." }, textos);
            // The draw leaves orders 1 to 4.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Procedimiento("listaCollerasSerieRodeo", serie).Rows.Cast<DataRow>().Select(r => (int)r["orden"]));
            Assert.Equal(1, Procedimiento("getSerie", serie).Rows[0]["sorteos"]);
        }

        [Fact]
        public void Sortear_FinalDeCriadoresTomaElOrdenDeLaLista()
        {
            int rodeo = Rodeo(39), serie = Serie(rodeo);
            var colleras = Enumerable.Range(0, 4).Select(i => Collera(serie)).ToArray();
            // Orders 10, 8, 6, 4 go to colleras 0 to 3. In this rodeo type the draw keeps the
            // list's order, so colleras come back reversed (colleras[3], with order 4, first) and
            // are renumbered 1 to 4.
            for (int i = 0; i < 4; i++) Procedimiento("actualizarOrdenCollera", colleras[i], 10 - 2 * i);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v => Clic(v, "cmdSortearColleras_Click")), "Yes", "OK");
            Assert.Equal("Sorteo realizado exitosamente.", textos.Last());
            Assert.Equal(colleras.Reverse(), Procedimiento("listaCollerasSerieRodeo", serie).Rows.Cast<DataRow>().Select(r => (int)r["id_rodeo_serie_collera"]));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Procedimiento("listaCollerasSerieRodeo", serie).Rows.Cast<DataRow>().Select(r => (int)r["orden"]));
            Assert.Equal(1, Procedimiento("getSerie", serie).Rows[0]["sorteos"]);
        }

        [Fact]
        public void CambiarOrden_ConElPopupYSusLimites()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            int comun = Socio(), a = Collera(serie), b;
            // comun becomes the first socio of a and the second socio of b, so a and b share a
            // jinete, while c and the fourth collera share none.
            Procedimiento("actualizarCollera", a, comun, Socio(), ColleraGuardada(a)["cod_caballo1"], ColleraGuardada(a)["cod_caballo2"], false, comun, null, false);
            b = Convert.ToInt32(Procedimiento("insertarCollera", serie, Socio(), comun, Caballo(), Caballo(), false, comun, null, null, null, false, false, false).Rows[0][0]);
            int c = Collera(serie);
            Collera(serie);
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                int col = Campo<DataGridViewColumn>(v, "colOrden").Index;
                // Each value is typed in the popup on b's order cell and sent with Enter, and the
                // popup must close every time. Value 1 brings the first-order message, and 4 moves
                // b to the last place.
                foreach (var valor in new[] { "0", "5", "1", "4" })
                {
                    Llamar(v, "listaCollerasSerieRodeoDataGridView_CellClick", null, new DataGridViewCellEventArgs(col, Seleccionar(v, b)));
                    var popup = Popups().Single();
                    // The popup item's Control property holds the ValorSimple editor; it is read
                    // by reflection.
                    var valorSimple = (pelrero.Controles.ValorSimple)popup.Items[0].GetType().GetProperty("Control").GetValue(popup.Items[0]);
                    Campo<TextBox>(valorSimple, "txtValor").Text = valor;
                    Llamar(valorSimple, "txtValor_KeyPress", null, new KeyPressEventArgs('\r'));
                    Assert.Empty(Popups());
                }
                // a is first in the series, so clicking its order cell brings the first-collera
                // message and no popup. c shares no jinete and gets neither.
                Llamar(v, "listaCollerasSerieRodeoDataGridView_CellClick", null, new DataGridViewCellEventArgs(col, Seleccionar(v, a)));
                Llamar(v, "listaCollerasSerieRodeoDataGridView_CellClick", null, new DataGridViewCellEventArgs(col, Seleccionar(v, c)));
                Assert.Empty(Popups());
                var dg = Campo<DataGridView>(v, "listaCollerasSerieRodeoDataGridView");
                dg.CurrentCell = dg.Rows[Seleccionar(v, b)].Cells[col];
                Assert.False(dg.BeginEdit(false)); // Mono's grid opens its own editor on a click on the current cell
            }));
            // 0 and 5 lie outside the popup's limits (1 to the 4 colleras): nothing reaches the series.
            Assert.Equal(new[] { "No puedes mover una collera al primer orden de la serie.", "No puedes modificar el orden de la primera collera de la serie." }, textos);
            // b ends at order 4, the one change accepted.
            Assert.Equal(4, ColleraGuardada(b)["orden"]);

            // A series whose type allows order changes (Campeones) opens the popup on a row that is not flagged.
            int campeones = Serie(rodeo, 25);
            Collera(campeones);
            int segunda = Collera(campeones);
            // Messages are not checked here: the popup just has to open once, and it is then
            // closed.
            Mensajes(() => EnSerie(rodeo, campeones, v =>
            {
                Llamar(v, "listaCollerasSerieRodeoDataGridView_CellClick", null,
                    new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(v, "colOrden").Index, Seleccionar(v, segunda)));
                Popups().Single().Close();
            }));
        }

        [Fact]
        public void ReingresarColleraRetirada()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            int retirada = Collera(serie);
            Procedimiento("retirarCollera", retirada, "2");
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                // One retired collera shows in the retired count before reinsertion.
                Assert.Equal("1", Texto(v, "kryptonLabel10"));
                Seleccionar(v, retirada);
                Clic(v, "cmdReingresarCollera_Click");
                Assert.Equal("0", Texto(v, "kryptonLabel10"));
                Seleccionar(v, retirada);
                // A second reinsert of the now active collera is refused with a message.
                Clic(v, "cmdReingresarCollera_Click");
            }));
            Assert.Equal(new[] { "Collera reingresada a la serie satisfactóriamente.", "Esta collera no se encuentra retirada de la serie." }, textos);
            // retirada is back to NULL in the table.
            Assert.Equal(DBNull.Value, ColleraGuardada(retirada)["retirada"]);
        }

        [Fact]
        public void Reportes_CollerasInscritasYResultadosDeLaSerieCerrada()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo);
            int primera = Collera(serie), segunda = Collera(serie);
            foreach (var (collera, puntos) in new[] { (primera, 8), (segunda, 12) })
            {
                // Each collera gets a score on animal "1" with its hand rider, 8 for the first and
                // 12 for the second, and is then marked as having run the last animal.
                Procedimiento("rodeo_serie_collera_animal_Insert", collera, "1", ColleraGuardada(collera)["jinete_mano"], puntos, null, null, null, null, null, null, null, null, null, null, null);
                Procedimiento("setCorrioUltimoAnimal", collera, true);
            }
            var filas = new List<string>();
            var textos = Mensajes(() => EnSerie(rodeo, serie, v =>
            {
                Con<frmReporteCollerasInscritas>(() => Clic(v, "cmdImprimirCollerasInscritas_Click"), r =>
                {
                    Assert.StartsWith("Serie Mixta", Texto(r, "lblSerie"));
                    Assert.StartsWith("Libre - Asociación Prueba - Club Prueba", Texto(r, "lblRodeo"));
                    // Cells 0 and 5 of the inscribed report are read as order and horse pair.
                    filas.AddRange(Campo<DataGridView>(r, "dgColleras").Rows.Cast<DataGridViewRow>().Select(f => f.Cells[0].Value + " " + f.Cells[5].Value));
                });
                // Asking for results before the series is closed gives a message, not a form.
                Clic(v, "cmdVerResultados_Click");
                Procedimiento("cerrarSerie", serie);
                Con<frmReporteResultadosSerie>(() => Clic(v, "cmdVerResultados_Click"), r =>
                {
                    Assert.Equal("Resultados Finales", Texto(r, "lblTitulo"));
                    filas.AddRange(Campo<DataGridView>(r, "dgColleras").Rows.Cast<DataGridViewRow>().Select(f => f.Cells[0].Value + " " + f.Cells[10].Value));
                });
            }));
            Assert.Equal(new[] { "Debe cerrar la serie para ver los resultados finales." }, textos);
            string caballos(int c) => ColleraGuardada(c)["cod_caballo1"] + " / " + ColleraGuardada(c)["cod_caballo2"];
            // The inscribed report lists by order. The results list by place, so the 12-point
            // collera is 1 and the 8-point one is 2.
            Assert.Equal(new[] { "1 " + caballos(primera), "2 " + caballos(segunda), "1 12", "2 8" }, filas);
        }
    }
}
