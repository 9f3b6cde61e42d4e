namespace pelrero.Excepciones
{
	class PelreroException : System.Exception
	{

		/** <summary>
		 * Especifica las gravedades de los errores.
		 * </summary> */
		public enum PelreroNivelAlerta
		{
			INFO,
			WARN,
			ERROR,
			EXCLAMACION
		}

		/// <summary>
		/// Starts as ERROR, but the constructor overwrites it with the given level;
		/// setNivelAlerta can change it after creation.
		/// </summary>
		private PelreroNivelAlerta nivel_alerta = PelreroNivelAlerta.ERROR;
		public PelreroException(string msg, PelreroNivelAlerta alerta) : base(msg)
		{
			this.nivel_alerta = alerta;
		}

		public void setNivelAlerta(PelreroNivelAlerta alerta)
		{
			this.nivel_alerta = alerta;
		}

		public PelreroNivelAlerta getNivelAlerta()
		{
			return nivel_alerta;
		}

	}
}
