using pelrero.pelreroDataSetTableAdapters;
using System.Data;

namespace pelrero
{
    /// <summary>
    /// Los resultados finales de una serie cerrada: el lugar, los puntajes de cada animal, el
    /// total y el desempate de cada collera.
    /// </summary>
    public partial class frmReporteResultadosSerie : frmReporteCollerasInscritas
    {
        public frmReporteResultadosSerie()
        {
            this.Text = "Pelrero - Resultados de la Serie";
            this.lblTitulo.Values.Text = "Resultados Finales";
        }

        protected override DataTable getColleras(out string[,] columnas)
        {
            columnas = new string[,] { { "lugar", "Lugar" }, { "nombre_asociaciones", "Asociación" }, { "nombre_clubes", "Club" },
                { "corral_criadero", "Corral o Criadero" }, { "nombre_jinetes", "Jinetes" }, { "nombre_animales", "Caballos" },
                { "Primer Animal", "1º Anim" }, { "Segundo Animal", "2º Anim" }, { "Tercer Animal", "3º Anim" }, { "Cuarto Animal", "4º Anim" },
                { "puntaje_total", "Total" }, { "Empate", "Emp" } };
            return new listaResutadosFinalesSerieTableAdapter().GetData(this.id_rodeo_serie);
        }
    }
}
