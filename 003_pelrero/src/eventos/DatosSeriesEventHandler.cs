/*
 * Program-wide static registry that passes a series id to each added DatosSerieListener, in the
 * order they were added, when fireDatosSerieCambiados runs.
 */
using System.Collections;

namespace pelrero.eventos
{
	class DatosSeriesEventHandler
	{
		private DatosSeriesEventHandler()
		{
		}

		public static void add(DatosSerieListener ls)
		{
			DatosSeriesEventHandler.listeners.Add(ls);
		}

		public static void remove(DatosSerieListener ls)
		{
			DatosSeriesEventHandler.listeners.Remove(ls);
		}

		public static void fireDatosSerieCambiados(int id_rodeo_serie)
		{
			foreach (DatosSerieListener ls in listeners)
			{
				ls.datosModificadosEvent(id_rodeo_serie);
			}
		}

		/// <summary>
		/// Static and shared by all callers, since the private constructor allows no instances.
		/// </summary>
		private static ArrayList listeners = new ArrayList();
	}
}
