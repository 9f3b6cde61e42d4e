using System;
using System.Linq;
using System.Windows.Forms;
using pelrero;
using Xunit;
using static PelreroTests.Prueba;

namespace PelreroTests
{
    public class RodeoTests
    {
        public RodeoTests()
        {
            BaseDePruebas();
            Clubes();
        }

        [Fact]
        public void CrearRodeo_AparecerEnLaVentanaPrincipal()
        {
            var f = Abrir(new frmEdicionRodeo());
            Campo<ComboBox>(f, "cmbTipoRodeo").Text = "Libre";
            Campo<ComboBox>(f, "cmbAsociacion").Text = "Asociación Prueba";
            Campo<TextBox>(f, "txtJurado").Text = "Pedro Rojas";
            Campo<TextBox>(f, "txtNumeroRutJurado").Text = "12345678";
            Campo<TextBox>(f, "txtDvRutJurado").Text = "5";
            var textos = Mensajes(() => Llamar(f, "cmdRegistrar_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "¿Seguro que desea registrar un rodeo sin club seleccionado?", "Rodeo registrado exitosamente." }, textos);
        }
    }
}
