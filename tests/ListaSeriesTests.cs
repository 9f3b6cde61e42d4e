/*
 * Exercises the rodeo page against the test database. Each test creates rodeos, series, members
 * and horses, then opens the page either from the main window through EnRodeo or directly. It
 * drives buttons and nested dialogs by control and handler name, and checks the message box texts,
 * what the forms show and the rows stored. A dialog is handled inside the call that opens it, so
 * each handler body runs while that modal form is up and ends before the opening call returns. The
 * import tests write their own semicolon CSV into a fresh temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    /// <summary>The rodeo's page (frmListaSeries) opened from the main window, the sello de raza, the federation key and the CSV import of colleras.</summary>
    public class ListaSeriesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so BaseDePruebas runs before each one.
        /// </summary>
        public ListaSeriesTests()
        {
            BaseDePruebas();
        }

        /// <summary>
        /// Reads the Text of each named TextBox in the order given, so the result lines up with an
        /// expected array.
        /// </summary>
        static string[] Textos(Form f, params string[] cajas) => cajas.Select(c => Campo<TextBox>(f, c).Text).ToArray();

        /// <summary>Runs the action on the rodeo's page, opened from the main window by a double click on the rodeo.</summary>
        internal static void EnRodeo(int id_rodeo, Action<frmListaSeries> accion)
        {
            var principal = Abrir(new frmPrincipal());
            try
            {
                var rodeos = Campo<BindingSource>(principal, "listaRodeosBindingSource");
                // Moving the binding source onto the rodeo's row makes the double click on that
                // row index open this rodeo and not the first one listed.
                rodeos.Position = rodeos.Find("id_rodeo", id_rodeo);
                // The double click opens frmListaSeries modally, so the action has to run inside
                // Dialogo while that form is shown.
                Dialogo(() => Llamar(principal, "listaRodeosDataGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(0, rodeos.Position)), accion);
            }
            finally { principal.Close(); principal.Dispose(); }
        }

        [Fact]
        public void AbrirRodeo_MuestraSusDatosYSeries_YAbreLaSerieYLosMovimientosRienda()
        {
            int rodeo = Rodeo(), mixta = Serie(rodeo, 1);
            Serie(rodeo, 8);
            // Only a Menores movimiento (type 3) exists. Masculino and Femenino must therefore ask
            // to create one, while Menores opens the existing one.
            Procedimiento("insertarMovRienda", rodeo, 3, null, false, "Delegado", "Secretario", "Jurado", 12345678, "5", null, null, null);
            // The id of the Menores movimiento just inserted, which the viewer must receive.
            int menores = Convert.ToInt32(Procedimiento("getIdMovRienda", rodeo, 3).Rows[0][0]);
            string[] datos = null, series = null, masculino = null;
            int[] serie = null, femenino = null, ver_menores = null;
            EnRodeo(rodeo, lista =>
            {
                datos = Textos(lista, "glosaTipoRodeoTextBox", "asociacionTextBox", "clubTextBox", "delegadoTextBox", "secretarioTextBox", "juradoTextBox", "rutJuradoTextBox");
                series = Campo<DataGridView>(lista, "listaSeriesRodeoDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                Dialogo<frmVerSerie>(() => Llamar(lista, "cmdVerSerie_Click", null, EventArgs.Empty), v => serie = new[] { v.getIdRodeoSerie(), v.getIdRodeo(),
                    Campo<int>(v, "idTipoRodeo"), Campo<int>(v, "IdClubRodeo"), Campo<int>(v, "IdAsociacion") });
                // Answering "No" to the create question opens no edit form, so only the question
                // text is captured.
                masculino = Mensajes(() => Llamar(lista, "cmdMovRiendaMasculino_Click", null, EventArgs.Empty), "No").ToArray();
                // Answering "Yes" opens frmEdicionMRienda for a new type 2 (Femenino) movimiento
                // bound to this rodeo.
                Mensajes(() => Dialogo<frmEdicionMRienda>(() => Llamar(lista, "cmdMovRiendaFemenino_Click", null, EventArgs.Empty),
                    e => femenino = new[] { e.mrienda.id_rodeo, e.mrienda.tipo_mrienda.id_tipo_mrienda }), "Yes");
                Dialogo<frmVerMovimientoRienda>(() => Llamar(lista, "cmdMovRiendaMenores_Click", null, EventArgs.Empty), v => ver_menores = new[] { v.id_rodeo,
                    v.id_rodeo_mrienda, v.id_tipo_mrienda, v.id_sistema_rodeo, v.mov_rienda.id_rodeo_mrienda });
            });
            // The RUT shows as number and check digit joined by a hyphen: 12345678 and "5" give
            // "12345678-5".
            Assert.Equal(new[] { "Libre", "Asociación Prueba", "Club Prueba", "Delegado", "Secretario", "Jurado", "12345678-5" }, datos);
            // The grid lists the type 1 series as "Mixta" and the type 8 series as "1a Libre", in
            // that order.
            Assert.Equal(new[] { "Mixta", "1a Libre" }, series);
            // frmVerSerie receives the selected series and rodeo ids plus the type, club and
            // association ids the rodeo holds.
            Assert.Equal(new[] { mixta, rodeo, 7, 9011, 901 }, serie);
            Assert.Equal(new[] { "Este rodeo no tiene un Movimiento a la Rienda Masculino.\nDesea crear uno ahora?" }, masculino);
            Assert.Equal(new[] { rodeo, 2 }, femenino);
            // The viewer gets the rodeo, the movimiento id (twice, once from the loaded
            // movimiento), type 3 and the rodeo's system 1.
            Assert.Equal(new[] { rodeo, menores, 3, 1, menores }, ver_menores);
        }

        [Fact]
        public void AbrirRodeoSinClub_LoAvisaYMuestraSusSeries()
        {
            Clubes();
            // The club argument is null, so the page must warn when it loads and keep -1 as its
            // club id.
            int rodeo = Convert.ToInt32(Procedimiento("insertarRodeo", 7, null, 901, 1, DateTime.Today.AddDays(1), DateTime.Today,
                "Delegado", "Secretario", "Jurado", 12345678, "5", null).Rows[0][0]);
            Serie(rodeo, 1);
            using (var lista = new frmListaSeries())
            {
                lista.setIdRodeo(rodeo);
                // The warning appears while the form loads, so messages are captured around Abrir
                // itself.
                Assert.Equal(new[] { "Rodeo sin club asociado." }, Mensajes(() => Abrir(lista)));
                // The one series still loads although the club is missing.
                Assert.Equal(new[] { 1, -1 }, new[] { Campo<DataGridView>(lista, "listaSeriesRodeoDataGridView").RowCount, Campo<int>(lista, "_IdClubRodeo") });
                lista.Close();
            }
        }

        /// <summary>Types the text in the form's box and leaves it, as the user does.</summary>
        static void Escribir(Form f, string caja, string texto)
        {
            Campo<TextBox>(f, caja).Text = texto;
            // The Leave handler does the lookup; setting Text alone would fill neither the name
            // labels nor the chosen horse or rider.
            Llamar(f, caja + "_Leave", Campo<TextBox>(f, caja), EventArgs.Empty);
        }

        /// <summary>
        /// Joins the rodeo's sello columns with "|". DBNull prints as empty text, so "0|||||" means
        /// the flag is 0 and nothing else is stored.
        /// </summary>
        static string Sello(int id_rodeo) => string.Join("|", Consulta("SELECT sello_raza, id_jinete_sello_raza, codigo_caballo_sello_raza, jurado_sello_raza, " +
            "rut_jurado_sello_raza, dv_jurado_sello_raza FROM rodeo WHERE id_rodeo = " + id_rodeo).Rows[0].ItemArray);

        [Fact]
        public void SelloDeRaza_SeGuardaYSeVeAlVolver_YSeMarcaQueNoHubo()
        {
            int rodeo = Rodeo(), socio = Socio();
            string caballo = Caballo(), guardado = null;
            string[] guardar = null, visto = null, no_hubo = null;
            EnRodeo(rodeo, lista =>
            {
                Dialogo<frmSelloDeRaza>(() => Llamar(lista, "cmdSelloRaza_Click", null, EventArgs.Empty), f =>
                {
                    Escribir(f, "txtCodigoCaballo", caballo);
                    // Members are looked up by "N" followed by the member id.
                    Escribir(f, "txtNumeroSocio", "N" + socio);
                    Campo<TextBox>(f, "txtJurado").Text = "Luis Vera";
                    Campo<TextBox>(f, "txtNumeroRutJurado").Text = "9876543";
                    Campo<TextBox>(f, "txtDvRutJurado").Text = "3";
                    guardar = Mensajes(() => Llamar(f, "cmdGuardarSelloRaza_Click", null, EventArgs.Empty)).ToArray();
                });
                // Read between the two dialogs, while the page is still open, to check what the
                // save wrote.
                guardado = Sello(rodeo);
                // Reopening the dialog must load the stored sello back into the boxes and both
                // name labels.
                Dialogo<frmSelloDeRaza>(() => Llamar(lista, "cmdSelloRaza_Click", null, EventArgs.Empty), f =>
                {
                    visto = Textos(f, "txtCodigoCaballo", "txtNumeroSocio", "txtJurado", "txtNumeroRutJurado", "txtDvRutJurado")
                        .Concat(new[] { Campo<Label>(f, "lblNombreCaballo").Text, Campo<Label>(f, "lblNombreJinete").Text }).ToArray();
                    // Answering "Yes" to the warning sets the flag to 0 and clears every other
                    // sello column, as the last assertion checks.
                    no_hubo = Mensajes(() => Llamar(f, "cmdNoSelloRaza_Click", null, EventArgs.Empty), "Yes").ToArray();
                });
            });
            Assert.Equal(new[] { "Sello de Raza guardado exitosamente." }, guardar);
            // Stored: flag 1, the rider's member id (not the "N" number typed), the horse code,
            // the jury name and the RUT split into number and check digit.
            Assert.Equal("1|" + socio + "|" + caballo + "|Luis Vera|9876543|3", guardado);
            Assert.Equal(new[] { caballo, "N" + socio, "Luis Vera", "9876543", "3", "Caballo " + caballo, "Nombre" + socio + " Apellido" + socio + " Materno" }, visto);
            Assert.Equal(new[] { "Si se ha establecido el Sello de Raza para este rodeo anteriormente esta información se perderá. ¿Seguro desea continuar?",
                "El rodeo se ha establecido como sin Sello de Raza." }, no_hubo);
            Assert.Equal("0|||||", Sello(rodeo));
        }

        [Fact]
        public void SelloDeRaza_ConCaballoOSocioDesconocidoOSinRutValido_AvisaYNoGuarda()
        {
            int rodeo = Rodeo(), socio = Socio();
            // Opened directly with the rodeo id, without going through the page.
            using (var f = new frmSelloDeRaza { id_rodeo = rodeo })
            {
                Abrir(f);
                // An unknown code and an unknown member each warn when their box is left. The save
                // then stops at the first missing choice, the horse.
                Assert.Equal(new[] { "Caballo inscripción X-0 no encontrado.", "Socio numero N-0 no encontrado.", "Debe seleccionar el caballo del Sello de Raza." },
                    Mensajes(() => { Escribir(f, "txtCodigoCaballo", "X-0"); Escribir(f, "txtNumeroSocio", "N-0"); Llamar(f, "cmdGuardarSelloRaza_Click", null, EventArgs.Empty); }));
                Escribir(f, "txtCodigoCaballo", Caballo());
                // With the horse found, the save stops at the missing rider.
                Assert.Equal(new[] { "Debe seleccionar el jinete del Sello de Raza." }, Mensajes(() => Llamar(f, "cmdGuardarSelloRaza_Click", null, EventArgs.Empty)));
                Escribir(f, "txtNumeroSocio", "N" + socio);
                Campo<TextBox>(f, "txtJurado").Text = "Luis Vera";
                Campo<TextBox>(f, "txtNumeroRutJurado").Text = "9876543";
                // 4 is not the check digit of 9876543 (the previous test saves it with 3), so the
                // save is refused.
                Campo<TextBox>(f, "txtDvRutJurado").Text = "4";
                Assert.Equal(new[] { "El RUT ingresado para el jurado no es válido." }, Mensajes(() => Llamar(f, "cmdGuardarSelloRaza_Click", null, EventArgs.Empty)));
                f.Close();
            }
            // The refused saves leave the sello columns at the rodeo's starting values.
            Assert.Equal("2|||||", Sello(rodeo));
        }

        /// <summary>
        /// Gives "rut-dv", the form in which the CSV names members.
        /// </summary>
        static string Rut(int id_socio) => Escalar("SELECT CONCAT(rut, '-', dv) FROM socio WHERE id_socio = " + id_socio).ToString();

        [Fact]
        public void ImportarColleras_PideLaClaveDeLaFederacion_YRegistraLasDelArchivoCsv()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo, 8), s1 = Socio(), s2 = Socio(), s3 = Socio(), s4 = Socio();
            // The file has a folder of its own: Mono's file dialog reads each file of the folder it shows and
            // blocks on a named pipe (the temp folder holds those of the .NET runtime).
            string c1 = Caballo(), c2 = Caballo(2), c3 = Caballo(), c4 = Caballo(2),
                csv = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "colleras.csv");
            // The header comes first and fields are split by ";". The first data row has position
            // 2, so the stored orden must follow the posicion column and not the file order.
            File.WriteAllLines(csv, new[] { "caballo1;caballo2;rut1;rut2;posicion;numero_control",
                string.Join(";", c1, c2, Rut(s1), Rut(s2), 2, "K1"), string.Join(";", c3, c4, Rut(s3), Rut(s4), 1, "K2") });
            string[] clave_mala = null, importar = null;
            bool abierta_sin_clave = false;
            try
            {
                EnRodeo(rodeo, lista =>
                {
                    // First attempt with a wrong key: the authentication dialog reports it, and
                    // the import form must not open, so abierta_sin_clave stays false.
                    Dialogo<frmImportarColleras>(() => Dialogo<frmAutenticacionFederacion>(() => Llamar(lista, "cmdImportarColleras_Click", null, EventArgs.Empty), a =>
                    {
                        Campo<TextBox>(a, "txtClave").Text = "otra";
                        clave_mala = Mensajes(() => Llamar(a, "cmdAceptar_Click", null, EventArgs.Empty)).ToArray();
                    }), f => abierta_sin_clave = true);
                    // With the accepted key, the same click goes on to open frmImportarColleras.
                    Dialogo<frmImportarColleras>(() => Dialogo<frmAutenticacionFederacion>(() => Llamar(lista, "cmdImportarColleras_Click", null, EventArgs.Empty), a =>
                    {
                        Campo<TextBox>(a, "txtClave").Text = "federacion";
                        Llamar(a, "cmdAceptar_Click", null, EventArgs.Empty);
                    }), f =>
                    {
                        // A series has to be chosen before importing.
                        Campo<ComboBox>(f, "cmbSerie").SelectedValue = serie;
                        // Archivo answers the open-file dialog with the CSV path when the browse
                        // handler shows it.
                        Archivo(Campo<OpenFileDialog>(f, "openFileDialog1"), csv, () => Llamar(f, "cmdBuscarArchivoCSV_Click", null, EventArgs.Empty));
                        importar = Mensajes(() => Llamar(f, "cmdImportarColleras_Click", null, EventArgs.Empty)).ToArray();
                    });
                });
            }
            finally { new pelrero.federacion.AuthFederacion().Autenticar(""); }
            Assert.Equal(new[] { "La clave de la federación no es válida." }, clave_mala);
            Assert.False(abierta_sin_clave);
            Assert.Equal(new[] { "Colleras registradas exitosamente." }, importar);
            // Ordered by orden, the position 1 row comes first. Each collera stores both members
            // and both horses, with the first member as jinete_mano.
            Assert.Equal(new[] { string.Join("|", 1, s3, s4, c3, c4, s3), string.Join("|", 2, s1, s2, c1, c2, s1) },
                Consulta("SELECT orden, id_socio1, id_socio2, cod_caballo1, cod_caballo2, jinete_mano FROM rodeo_serie_collera " +
                "WHERE id_rodeo_serie = " + serie + " ORDER BY orden").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void ImportarColleras_DelEjemploConCaballosYSociosQueNoEstan_ListaCadaProblemaYNoGuarda()
        {
            int rodeo = Rodeo(), serie = Serie(rodeo, 8);
            // Opened directly with the rodeo and type 7, the type the test rodeos carry.
            using (var f = new frmImportarColleras { id_rodeo = rodeo, id_tipo_rodeo = 7 })
            {
                Abrir(f);
                // Without a series, and then without a file, the import stops with a message
                // before reading anything.
                Assert.Equal(new[] { "Debe seleccionar la serie para agregar las colleras." }, Mensajes(() => Llamar(f, "cmdImportarColleras_Click", null, EventArgs.Empty)));
                Campo<ComboBox>(f, "cmbSerie").SelectedValue = serie;
                Assert.Equal(new[] { "Debe seleccionar el archivo CSV." }, Mensajes(() => Llamar(f, "cmdImportarColleras_Click", null, EventArgs.Empty)));
                // The example that ships beside the program, in the format the import reads.
                Archivo(Campo<OpenFileDialog>(f, "openFileDialog1"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ejemplo.csv"),
                    () => Llamar(f, "cmdBuscarArchivoCSV_Click", null, EventArgs.Empty));
                // Problems in the file raise no message box; each one is listed in listBox1
                // instead.
                Assert.Empty(Mensajes(() => Llamar(f, "cmdImportarColleras_Click", null, EventArgs.Empty)));
                // One entry per missing horse, each tagged with its position, and one per unknown
                // RUT.
                Assert.Equal(new[] { "C1001: caballo 1 no existe en la base de datos", "C1002: caballo 2 no existe en la base de datos",
                    "15234567-4: socio no registrado.", "16789012-1: socio no registrado." }, Campo<ListBox>(f, "listBox1").Items.Cast<string>());

                // Every horse and member is there, but a later row's position is not a number: not one row is stored.
                string csv = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "colleras.csv");
                // The second row's position "x" does not parse, and that alone must stop the
                // first, valid row from being stored.
                File.WriteAllLines(csv, new[] { "caballo1;caballo2;rut1;rut2;posicion;numero_control",
                    string.Join(";", Caballo(), Caballo(2), Rut(Socio()), Rut(Socio()), 1, "K1"), string.Join(";", Caballo(), Caballo(2), Rut(Socio()), Rut(Socio()), "x", "K2") });
                Archivo(Campo<OpenFileDialog>(f, "openFileDialog1"), csv, () => Llamar(f, "cmdBuscarArchivoCSV_Click", null, EventArgs.Empty));
                Assert.Empty(Mensajes(() => Llamar(f, "cmdImportarColleras_Click", null, EventArgs.Empty)));
                // The list is rebuilt for the new file, so it holds only the position error.
                Assert.Equal(new[] { "x: posición no válida." }, Campo<ListBox>(f, "listBox1").Items.Cast<string>());
                f.Close();
            }
            // Neither import stored a collera for the series: rows are checked before any is
            // written.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie_collera WHERE id_rodeo_serie = " + serie)));
        }
    }
}
