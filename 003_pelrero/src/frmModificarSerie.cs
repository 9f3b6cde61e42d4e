namespace pelrero
{
    /// <summary>
    /// Modifica una serie del rodeo: la ventana de frmAgregarSerie, cargada con los datos de la
    /// serie y guardada con actualizarSerie.
    /// </summary>
    public partial class frmModificarSerie : frmAgregarSerie
    {
        public frmModificarSerie()
        {
            this.Text = "Pelrero - Modificar Serie";
        }

        public void setIdRodeoSerie(int id)
        {
            this.id_rodeo_serie = id;
        }
    }
}
