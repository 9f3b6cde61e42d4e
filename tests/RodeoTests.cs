/*
 * Drives the rodeo forms through their private handlers, reached by name with the Prueba helpers.
 * Results are checked both in the main window's bound list and in the rodeo table. Llenar fills
 * the edit form the same way for create and modify. Fila both finds a rodeo in the list and makes
 * it current, and the modify and delete handlers act on the current row, so a test calls Fila
 * before clicking.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    /// <summary>The rodeo jobs, from the main window: create, edit and delete a rodeo.</summary>
    public class RodeoTests
    {
        /// <summary>
        /// Runs before each test, as xUnit builds a new instance per test, so every test starts
        /// from the test database and its clubs.
        /// </summary>
        public RodeoTests()
        {
            BaseDePruebas();
            Clubes();
        }

        static DataRowView Fila(frmPrincipal principal, int id_rodeo)
        {
            var lista = Campo<BindingSource>(principal, "listaRodeosBindingSource");
            // Searches the rows the BindingSource exposes by id_rodeo. A missing id returns null,
            // which the delete test uses to prove the row left the list.
            int i = lista.Cast<DataRowView>().ToList().FindIndex(f => (int)f["id_rodeo"] == id_rodeo);
            if (i < 0) return null;
            // Setting Position makes the row current; that is the selection the main window's
            // modify and delete handlers read.
            lista.Position = i;
            return (DataRowView)lista.Current;
        }

        static void Llenar(frmEdicionRodeo f, string tipo, string club, string jurado, string rut, string dv)
        {
            Campo<ComboBox>(f, "cmbTipoRodeo").Text = tipo;
            Campo<ComboBox>(f, "cmbClub").Text = club;
            // The club change handler is called by hand once the club text is set, because the
            // later checks expect the association, Asociación Prueba, to follow from the chosen
            // club.
            Llamar(f, "cmbClub_SelectedIndexChanged", null, EventArgs.Empty);
            Campo<TextBox>(f, "txtJurado").Text = jurado;
            Campo<TextBox>(f, "txtNumeroRutJurado").Text = rut;
            Campo<TextBox>(f, "txtDvRutJurado").Text = dv;
        }

        [Fact]
        public void CrearRodeo_SeVeEnLaVentanaPrincipalConSuTipoAsociacionYClub()
        {
            using (var principal = Abrir(new frmPrincipal()))
            {
                // A random jurado name ties the stored row to this run.
                string nuevo = "Jurado " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var textos = Mensajes(() => Dialogo<frmEdicionRodeo>(() => Llamar(principal, "cmdNuevoRodeo_Click", null, EventArgs.Empty),
                    f => { Llenar(f, "Rodeo Especial", "Club Prueba", nuevo, "12345678", "5"); Llamar(f, "cmdRegistrar_Click", null, EventArgs.Empty); }));
                Assert.Equal(new[] { "Rodeo registrado exitosamente." }, textos);
                // The newest id is taken as the rodeo just registered, and the list must already
                // show it with its type, association and club texts.
                int id = Convert.ToInt32(Escalar("SELECT MAX(id_rodeo) FROM rodeo"));
                Assert.Equal(nuevo, Escalar("SELECT jurado FROM rodeo WHERE id_rodeo = " + id));
                var fila = Fila(principal, id);
                Assert.Equal(new object[] { "Rodeo Especial", "Asociación Prueba", "Club Prueba" },
                    new[] { fila["glosaTipoRodeo"], fila["Asociacion"], fila["Club"] });
                principal.Close();
            }
        }

        [Fact]
        public void CrearRodeo_SinTipoOConRutDeJuradoInvalido_AvisaYNoGuarda()
        {
            object antes = Escalar("SELECT COUNT(*) FROM rodeo");
            using (var f = Abrir(new frmEdicionRodeo()))
            {
                // An empty type is refused first. 12345678 with 4 then fails the RUT check,
                // because its digit is 5.
                Llenar(f, "", "Club Prueba", "Pedro Rojas", "12345678", "5");
                Assert.Equal(new[] { "Seleccione el tipo de rodeo a realizar." }, Mensajes(() => Llamar(f, "cmdRegistrar_Click", null, EventArgs.Empty)));
                Llenar(f, "Libre", "Club Prueba", "Pedro Rojas", "12345678", "4");
                Assert.Equal(new[] { "El RUT ingresado para el jurado no es válido." }, Mensajes(() => Llamar(f, "cmdRegistrar_Click", null, EventArgs.Empty)));
                f.Close();
            }
            // Neither refusal may add a rodeo row.
            Assert.Equal(antes, Escalar("SELECT COUNT(*) FROM rodeo"));
        }

        [Fact]
        public void ModificarRodeo_MuestraLoGuardadoYGuardaElCambio()
        {
            // The edit form must load Rodeo(7) as Libre with jurado "Jurado" and RUT 12345678-5,
            // as the assertion below expects.
            int id = Rodeo(7);
            using (var principal = Abrir(new frmPrincipal()))
            {
                // Called only to make the row current; the returned row is not needed.
                Fila(principal, id);
                var textos = Mensajes(() => Dialogo<frmEdicionRodeo>(() => Llamar(principal, "cmdModificarRodeo_Click", null, EventArgs.Empty), f =>
                {
                    Assert.Equal(new[] { "Libre", "Asociación Prueba", "Club Prueba", "Jurado", "12345678", "5" },
                        new[] { Campo<ComboBox>(f, "cmbTipoRodeo").Text, Campo<ComboBox>(f, "cmbAsociacion").Text, Campo<ComboBox>(f, "cmbClub").Text,
                                Campo<TextBox>(f, "txtJurado").Text, Campo<TextBox>(f, "txtNumeroRutJurado").Text, Campo<TextBox>(f, "txtDvRutJurado").Text });
                    // 11111111-1 is a valid RUT, so the save goes through and the list shows the
                    // new type and club.
                    Llenar(f, "Interasociaciones", "Club Vecino", "Otro Jurado", "11111111", "1");
                    Llamar(f, "cmdRegistrar_Click", null, EventArgs.Empty);
                }));
                Assert.Equal(new[] { "Rodeo registrado exitosamente." }, textos);
                var fila = Fila(principal, id);
                Assert.Equal(new object[] { "Interasociaciones", "Club Vecino" }, new[] { fila["glosaTipoRodeo"], fila["Club"] });
                Assert.Equal("Otro Jurado", Escalar("SELECT jurado FROM rodeo WHERE id_rodeo = " + id));
                principal.Close();
            }
        }

        [Fact]
        public void EliminarRodeo_DejaLaListaYLaBaseConSusSeries()
        {
            int id = Rodeo(7);
            // The rodeo gets a series with one collera, so the delete has dependants to remove.
            Collera(Serie(id));
            using (var principal = Abrir(new frmPrincipal()))
            {
                Fila(principal, id);
                // Exactly two messages are expected: the confirmation and then the success text.
                Assert.Equal(new[] { "Está seguro que desea eliminar el rodeo seleccionado?\nEsta operación también eliminará sus series, colleras y movimientos a la rienda.", "Rodeo eliminado exitosamente." },
                    Mensajes(() => Llamar(principal, "cmdEliminarRodeo_Click", null, EventArgs.Empty)));
                Assert.Null(Fila(principal, id));
                // Both counts must be zero: no series is left under the deleted id, and the list
                // no longer holds the row.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo r JOIN rodeo_serie s ON s.id_rodeo = r.id_rodeo WHERE r.id_rodeo = " + id)));
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM rodeo_serie WHERE id_rodeo = " + id)));
                principal.Close();
            }
        }
    }
}
