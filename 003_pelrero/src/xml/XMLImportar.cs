/*
 * Imports either a whole rodeo or a single serie into an existing rodeo from an exported file
 * whose content is base64 text that decodes to UTF-8 XML, and writes the rows through the typed
 * table adapters. Each public entry point first turns the file into a temporary plain-XML copy. A
 * parse method then checks the root's tipo_exp attribute and walks the tree with XPath: general
 * rodeo data first, which sets id_rodeo, then sello de raza, movimientos de rienda with their
 * corredores and scores, and last the series, each with its colleras, riders, horses and
 * per-animal scores. Riders are matched by rut and check digit and horses by code, and each is
 * inserted only when no match is found. The rider ids used in the file are mapped to database ids
 * in ids_jinetes so that the score rows inserted later point at the right socio.
 */
using pelrero.rodeo;
using pelrero.rodeo.mov_rienda;
using pelrero.pelreroDataSetTableAdapters;
using pelrero.Excepciones;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml.XPath;
using pelrero.controles;
using System.IO;

namespace pelrero.xml
{
    /// <summary>
    /// The file paths, the target rodeo id, the current serie description and the rider map are
    /// fields shared by every parse method. ids_jinetes is never cleared, so a second import run on
    /// the same instance starts with the mappings left by the first one.
    /// </summary>
    class XMLImportar
    {
        /// <summary>
        /// Path as the caller gave it, with any ":nodec" marker removed. Its file name is stored
        /// with the inserted rodeo, and getRutaArchivoXML returns it.
        /// </summary>
        private string archivo_xml;
        /// <summary>
        /// Path that is actually parsed: the temp file holding the decoded XML, or the caller's
        /// path itself when decoding is skipped.
        /// </summary>
        private string archivo_xml_decod;
        /// <summary>
        /// Database id of the movimiento de rienda inserted last. It is overwritten for each
        /// mrienda node and handed to that node's corredores.
        /// </summary>
        private int id_mrienda = -1;
        /// <summary>
        /// Rodeo that receives every insert. It stays -1 until parseDatosRodeo stores the id of the
        /// newly inserted rodeo, or until importarSerieXML receives it from the caller. The sello,
        /// mrienda and serie inserts all read it, so it must be set before any of them runs.
        /// </summary>
        private int id_rodeo = -1;
        /// <summary>
        /// One encoding serves for both steps: reading the base64 text, and turning the decoded
        /// bytes back into the XML text that is written to the temp file.
        /// </summary>
        private Encoding XML_ENCODING = Encoding.UTF8;
		/// <summary>
		/// Notified in the order they were registered. Entries are stored untyped and cast at each
		/// notification.
		/// </summary>
		private ArrayList listeners = new ArrayList();
        /// <summary>
        /// Description of the serie being imported. It is fetched when that serie's id_serie
        /// element is read, and parseColleras reuses it in the progress text of each of the serie's
        /// colleras.
        /// </summary>
        private string glosa_serie_actual = "";
        /// <summary>
        /// The id each rider of the file's colleras has in this database, by its id in the file.
        /// </summary>
        private Hashtable ids_jinetes = new Hashtable();

        /// <summary>
        /// The parameter type is IProgreso, but informarProgreso and inicializarListeners cast
        /// every entry to IRodeoImportarListener. A listener that does not implement that interface
        /// therefore makes the cast throw at its first notification.
        /// </summary>
        public void addListener(IProgreso listener)
		{
			listeners.Add(listener);
		}

		/// <summary>
		/// Receives one event for the rodeo data, one per serie when its id_serie is read, and one
		/// per collera. That is the same set of units parseRodeoXML counts for total_ops.
		/// </summary>
		private void informarProgreso(ProgresoImportar progreso)
		{
			foreach (Object listener in listeners) {
				((IRodeoImportarListener)listener).progreso(progreso);
			}
		}

		/// <summary>
		/// Called only by parseRodeoXML, once and before any progress event, with step 1 and the
		/// range 0 to total_ops. A serie-only import sends progress events without this
		/// initialisation.
		/// </summary>
		private void inicializarListeners(int step, int minimo,int maximo)
		{
			foreach (Object listener in listeners) {
				((IRodeoImportarListener)listener).Inicializar(step,minimo,maximo);
			}
		}

        /// <summary>
        /// Reads the whole file as UTF-8 text, base64-decodes it, and writes the decoded bytes,
        /// read again as UTF-8, to a new temp file whose path it returns. From then on the caller
        /// owns that file and must delete it. Spaces and line breaks in the base64 text are ignored
        /// by the decoder.
        /// </summary>
        private string decodificarArchivo(string ruta_archivo)
        {
            //Decodificar archivo
            string temp = Path.GetTempFileName();
            // Path.GetTempFileName has already created the empty temp file. Opening it with
            // OpenOrCreate reuses that file instead of failing because it exists.
            FileStream f = new FileStream(ruta_archivo, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(f, XML_ENCODING);
            // OpenOrCreate does not shorten an existing file. The truncation below ensures that no
            // older bytes remain after the decoded text.
            FileStream fTemp = new FileStream(temp, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter swTemp = new StreamWriter(fTemp, XML_ENCODING);
            fTemp.SetLength(0); //truncar archivo
            string texto_base64 = sr.ReadToEnd();
            texto_base64.IsNormalized();

            //Decodificar
            byte[] decoded;
            try
            {
                // Throws FormatException when the text is not valid base64. A plain XML file
                // passed without the ":nodec" suffix takes this path, and the exception reaches
                // the importer's caller.
                decoded = Convert.FromBase64String(texto_base64);
            }
            catch
            {
                // Not base64: the files are closed and the temp file, whose path no caller gets,
                // is removed.
                sr.Close();
                swTemp.Close();
                File.Delete(temp);
                throw;
            }
            // Encoding.UTF8 carries a byte order mark. The StreamWriter writes that mark at the
            // start of the temp file, and XPathDocument accepts it when it loads the file.
            string texto_xml = XML_ENCODING.GetString(decoded);

            //Escribir archivo temp
            swTemp.Write(texto_xml);

            //Limpiar recursos
            sr.Close();
            f.Close();
            sr.Dispose();
            f.Dispose();
            // swTemp.Flush writes the buffered decoded text into fTemp (and flushes it) before fTemp
            // is closed; swTemp itself is never closed.
            fTemp.Flush();
            swTemp.Flush();
            fTemp.Close();
            return temp;
        }

        /// <summary>
        /// Importa los datos del archivo XML a la base de datos (tabla rodeo)
        /// </summary>
        /// <param name="ruta_archivo"></param>
        public void importarRodeoXML(string ruta_archivo)
        {
            // A trailing ":nodec" marks a file that already is plain XML. For example,
            // "rodeo.xml:nodec" is parsed directly as "rodeo.xml", with no decoding and no temp
            // file.
            bool noDecodificar = ruta_archivo.EndsWith(":nodec");
            this.archivo_xml = ruta_archivo.Replace(":nodec", "");
            // When decoding is skipped, both fields hold the same path. Otherwise
            // archivo_xml_decod points at the temp file.
            this.archivo_xml_decod = noDecodificar ? ruta_archivo.Replace(":nodec", "") : decodificarArchivo(ruta_archivo);

            // Runs the whole rodeo import. It checks the export type, inserts the rodeo, and then
            // inserts everything that hangs from it.
            parseRodeoXML();
            // The delete is limited to the decoded case, so the caller's own XML file is never
            // deleted when ":nodec" is used.
            if (!noDecodificar && File.Exists(this.archivo_xml_decod))
                File.Delete(this.archivo_xml_decod);
        }

        /// <summary>
        /// Adds the series of an exported serie file to the existing rodeo id_rodeo. The file is
        /// always decoded, so a ":nodec" suffix is not recognised here and stays part of the path
        /// that gets opened.
        /// </summary>
        public void importarSerieXML(int id_rodeo, string ruta_archivo)
        {
            this.archivo_xml = ruta_archivo;
            this.archivo_xml_decod = decodificarArchivo(ruta_archivo);
            // Must be set before parsing, because the rodeo-type check and every serie insert read
            // the id_rodeo field.
            this.id_rodeo = id_rodeo;

            // Only series are read from this file. Rodeo data, sello de raza and mriendas it may
            // contain are not imported.
            parseSerieXML();

            //limpiar
            if (File.Exists(this.archivo_xml_decod))
                File.Delete(this.archivo_xml_decod);
        }

        

        /// <summary>
        /// Returns the path given to the last import with ":nodec" removed, not the temp file, or
        /// null before any import.
        /// </summary>
        public string getRutaArchivoXML()
        {
            return this.archivo_xml;
        }

        /// <summary>
        /// Runs three checks, and each failure throws a PelreroException before anything is
        /// written. The first serie must not have id_serie 25, the root must declare tipo_exp
        /// TIPO_SERIE, and the file's tipo_rodeo must equal the type stored for id_rodeo.
        /// </summary>
        private void parseSerieXML()
        {
            string ruta = this.archivo_xml_decod;
            // XPathDocument loads the whole decoded file into a read-only tree. Every later query
            // runs against that tree.
            XPathDocument docNav = new XPathDocument(ruta);
            XPathNavigator navDoc = docNav.CreateNavigator();

            //Verificar tipo de serie...
            if (esSerieDeCampeones(navDoc))
            {
                throw new PelreroException("El archivo contiene una serie de Campeones. Estas series no se pueden importar.",
                    PelreroException.PelreroNivelAlerta.EXCLAMACION);
            }

            //Verificar tipo de importación
            if (!checkTipoImport(navDoc, XMLExportar.TIPO_EXPORT.TIPO_SERIE))
            {
                throw new PelreroException("El archivo no contiene una serie válida para importar.",
                    PelreroException.PelreroNivelAlerta.ERROR);
            }

            int tipoRodeoXML = getIdTipoRodeo(navDoc);
            // The query result is cast straight to int. The target rodeo is expected to exist and
            // to have a type.
            int tipoRodeoBD = (int)new QueriesTableAdapter().getIdTipoRodeo(id_rodeo);
            if (tipoRodeoXML != tipoRodeoBD)
            {
                throw new PelreroException("No puede importar una serie de otro tipo de rodeo a este rodeo.",
                    PelreroException.PelreroNivelAlerta.ERROR);
            }
            // Series and their colleras are inserted under the id_rodeo passed by the caller.
            parseSeries(navDoc);
        }

        /// <summary>
        /// Importa los datos del rodeo del archivo XML a la base de datos (tabla rodeo)
        /// </summary>
        private void parseRodeoXML()
        {
            // Counts the work units, sets up the listeners, and then imports in a fixed order. The
            // export type is checked before the count, so a file of the wrong type throws without
            // any insert or listener call.
            string ruta = this.archivo_xml_decod;
            XPathDocument docNav = new XPathDocument(ruta);
            XPathNavigator navDoc = docNav.CreateNavigator();


            //Verificar tipo de importación
            if (!checkTipoImport(navDoc, XMLExportar.TIPO_EXPORT.TIPO_RODEO))
            {
                throw new PelreroException("El archivo no contiene un rodeo válido para importar.",
                    PelreroException.PelreroNivelAlerta.ERROR);
            }

            // The total is 1 for the rodeo data, plus one per serie, plus each serie's collera
            // count. For example, two series with 3 and 4 colleras give 1 + 2 + 7 = 10, which
            // matches the events informarProgreso sends. Mriendas are not counted.
            int total_ops = 0;

            //Datos rodeo
            total_ops++;

            //Serie
            int total_series = getCantSeries(navDoc);
            total_ops += total_series;

            //Corredores
            for (int i = 1; i <= total_series; i++)
            {
                // serie[i] is the i-th serie element, counting from 1. The loop therefore runs as
                // many times as the cantidad attribute says, whatever number of serie elements
                // actually exist.
                XPathNodeIterator ids_serie = navDoc.Select("/rodeo/series/serie[" + i + "]/id_rodeo_serie");
                while (ids_serie.MoveNext())
                {
                    // navDoc is moved onto the id_rodeo_serie node and stays there after the loop.
                    // Later selections still work because every path they use starts at /rodeo in
                    // the same document.
                    navDoc = ids_serie.Current;
                    if (navDoc.Name == "id_rodeo_serie")
                    {
                        int id_rodeo_serie = navDoc.ValueAsInt;
                        // getCantColleras returns 0 when the cantidad attribute is missing or not
                        // an integer, so such a serie adds nothing to the total.
                        total_ops += getCantColleras(navDoc, id_rodeo_serie);
                    }
                }
            }

            // The steps below depend on their order: parseDatosRodeo sets id_rodeo, and the sello
            // raza, mrienda and serie inserts that follow it all use that id.
            inicializarListeners(1, 0, total_ops);

            //Datos general rodeo
            parseDatosRodeo(navDoc);

            //Datos sello de raza (si existen)
            parseDatosSelloRaza(navDoc);

            //Datos movimiento riendas (desfile final)
            XPathNodeIterator mriendas = navDoc.Select("/rodeo/mriendas/*");
            // Every child of mriendas is one movimiento de rienda, whatever its element name. Each
            // is inserted with its own corredores before the series are read.
            while (mriendas.MoveNext())
            {
                XPathNavigator navMrienda = mriendas.Current;
                parseDatosMovimientoRienda(navMrienda);
            }

            //Datos serie
            parseSeries(navDoc);
        }

        /// <summary>
        /// Collects the jurado fields, the sello rider and the sello horse from sello_raza. The
        /// rider and horse are inserted when not found, and one setSelloRaza call then records
        /// everything for id_rodeo. Each block runs only when its element has children. Missing
        /// parts leave their variables null or -1, and those values go into the final call as they
        /// are.
        /// </summary>
        private void parseDatosSelloRaza(XPathNavigator navDoc)
        {
            int? id_jurado_sello = null;
            int rut_jinete = -1;
            string dv_jinete = null;
            string nombre = null;
            string apellido1 = null;
            string apellido2 = null;
            int id_club = -1;
            int id_sexo = -1;
            string numero_socio = null;
            string tipo_corredor = null;
            string jurado = null;
            int? rut_jurado = null;
            string dv_jurado = null;
            XPathNodeIterator sello_raza = navDoc.Select("/rodeo/sello_raza/*");
            // Count runs the selection on a clone, so checking it first does not move the iterator
            // that the loop then walks.
            if (sello_raza.Count > 0)
            {
                while (sello_raza.MoveNext())
                {
                    XPathNavigator NavX = sello_raza.Current;
                    if (NavX.Name == "jurado")
                    {
                        jurado = NavX.Value;
                    } else if (NavX.Name == "rut_jurado") {
                        // IsEmptyElement is true only for the self-closing form such as
                        // <rut_jurado/>, which leaves rut_jurado null. An open-and-close pair with
                        // no text still reaches ValueAsInt, which cannot read an empty string as
                        // an integer.
                        if (!NavX.IsEmptyElement)
                        {
                            rut_jurado = NavX.ValueAsInt;
                        }
                    } else if (NavX.Name == "dv_jurado") {
                        dv_jurado = NavX.Value;
                    }
                }               
            }
            XPathNodeIterator jinete = navDoc.Select("/rodeo/sello_raza/jinete/*");
            if (jinete.Count > 0)
            {
                int id_jinete = -1;
                while (jinete.MoveNext())
                {
                    XPathNavigator NavX = jinete.Current;
                    
                    if (NavX.Name == "id_jinete")
                    {
                        id_jinete = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "nombre")
                    {
                        nombre = NavX.Value;
                    }
                    else if (NavX.Name == "apellido1")
                    {
                        apellido1 = NavX.Value;
                    }
                    else if (NavX.Name == "apellido2")
                    {
                        apellido2 = NavX.Value;
                    }
                    else if (NavX.Name == "rut_jinete")
                    {
                        rut_jinete = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "dv_jinete")
                    {
                        dv_jinete = NavX.Value;
                    }
                    else if (NavX.Name == "id_club")
                    {
                        id_club = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "id_sexo")
                    {
                        id_sexo = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "numero_socio")
                    {
                        numero_socio = NavX.Value;
                    }
                    else if (NavX.Name == "tipo_corredor")
                    {
                        tipo_corredor = NavX.Value;
                    }
                }
                // The rider is looked up by rut together with dv, not by the id_jinete in the
                // file. If a socio with the same rut and dv exists, it becomes the sello jurado
                // and the file's name fields are ignored.
                pelreroDataSet.getSocioPorRutDataTable dt = new getSocioPorRutTableAdapter().GetData(rut_jinete, dv_jinete);
                if (dt.Count == 0)
                {
                    //insertar
                    pelreroDataSet.getSgteIDSocioDataTable dtSgteId = new getSgteIDSocioTableAdapter().GetData();
                    // The new socio gets the id returned by getSgteIDSocio and is inserted with
                    // exactly that id. The same id is then kept as id_jurado_sello.
                    int id_socio = dtSgteId[0].sgteId;
                    new socioTableAdapter().Insert(id_socio, rut_jinete, dv_jinete, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor, 0, 0);

                    //asignar id jurado sello
                    id_jurado_sello = id_socio;
                } else {
                    //asignar id jurado sello
                    pelreroDataSet.getSocioPorRutRow row = (pelreroDataSet.getSocioPorRutRow)dt.Rows[0];
                    // When several socios match, the first returned row is used.
                    id_jurado_sello = row.id_socio;
                }
            }
            //Caballo
            string codigo = null;
            string nom_caballo = null;
            string propietario = null;
            string criadero = null;
            int id_sexoC = -1;
            string corral = null;
            XPathNodeIterator caballo = navDoc.Select("/rodeo/sello_raza/caballo/*");
            if (caballo.Count > 0)
            {
                while (caballo.MoveNext())
                {
                    XPathNavigator NavX = caballo.Current;
                    if (NavX.Name == "codigo")
                    {
                        codigo = NavX.Value;
                    }
                    else if (NavX.Name == "nombre")
                    {
                        nom_caballo = NavX.Value;
                    }
                    else if (NavX.Name == "id_sexo")
                    {
                        id_sexoC = NavX.ValueAsInt;
                    }
                    else if(NavX.Name == "criadero")
                    {
                        criadero = NavX.Value;
                    }
                    else if (NavX.Name == "propietario")
                    {
                        propietario = NavX.Value;
                    }
                    else if (NavX.Name == "corral")
                    {
                        corral = NavX.Value;
                    }
                }
                // Horses are keyed by codigo. An existing horse keeps its stored data, and only an
                // unknown code is inserted from the file.
                pelreroDataSet.getCaballoDataTable dtCab = new getCaballoTableAdapter().GetData(codigo);
                if (dtCab.Count == 0)
                {
                    new caballoTableAdapter().Insert(codigo, nom_caballo, criadero, propietario, id_sexoC, corral, 0);
                }
            }            

            // Called even when the file has no sello_raza element. In that case the jurado, horse
            // code and sello rider are all null.
            new QueriesTableAdapter().setSelloRaza(id_rodeo, id_jurado_sello, codigo, jurado, rut_jurado, dv_jurado);
        }

        /// <summary>
        /// Inserta los datos del movimiento de rienda en el nodo navMrienda
        /// </summary>
        /// <param name="navMrienda">xpath navigator en la posición del nodo de la tabla rodeo_mrienda</param>
        private void parseDatosMovimientoRienda(XPathNavigator navMrienda)
        {
            // The path is relative to this mrienda node, so only its own child elements are read.
            // Missing text fields stay "" and missing rut fields stay 0, not null.
            XPathNodeIterator campos_mrienda = navMrienda.Select("*");
            string secretario = "";
            string delegado = "";
            string jurado = "";
            int rut_jurado = 0;
            string dv_jurado = "";
            string jurado2 = "";
            int rut_jurado2 = 0;
            string dv_jurado2 = "";
            bool cerrada = false;
            int id_tipo_mrienda = -1;
            string fecha = "";
            DateTime? dtFecha = null;
            while (campos_mrienda.MoveNext())
            {
                XPathNavigator navX = campos_mrienda.Current;
                if (navX.Name == "cerrada")
                {
                    // Only the exact text "1" marks the mrienda as cerrada. Any other value, or a
                    // missing element, leaves it open.
                    cerrada = (navX.Value == "1");
                }
                else if (navX.Name == "id_tipo_mrienda")
                {
                    id_tipo_mrienda = navX.ValueAsInt;
                }
                else if (navX.Name == "delegado")
                {
                    delegado = navX.Value;
                }
                else if (navX.Name == "secretario")
                {
                    secretario = navX.Value;
                }
                else if (navX.Name == "jurado")
                {
                    jurado = navX.Value;
                }
                else if (navX.Name == "rut_jurado")
                {
                    if (!navX.IsEmptyElement)
                    {
                        rut_jurado = navX.ValueAsInt;
                    }
                }
                else if (navX.Name == "dv_jurado")
                {
                    dv_jurado = navX.Value;
                }
                else if (navX.Name == "jurado2")
                {
                    jurado2 = navX.Value;
                }
                else if (navX.Name == "rut_jurado2")
                {
                    if (!navX.IsEmptyElement)
                    {
                        rut_jurado2 = navX.ValueAsInt;
                    }
                }
                else if (navX.Name == "dv_jurado2")
                {
                    dv_jurado2 = navX.Value;
                }
                else if (navX.Name == "fecha")
                {
                    fecha = navX.Value;
                }
            }
            try
            {
                // The pattern expects eight date digits, a literal T, and the time, for example
                // yyyyMMdd followed by T and HH:mm:ss. The ":" stands for the current culture's
                // time separator. A missing, empty or differently formatted fecha does not stop
                // the import; it is stored as null.
                dtFecha = DateTime.ParseExact(fecha, "yyyyMMddTHH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
            } catch {
                dtFecha = null;
            }
            QueriesTableAdapter tablaQ = new QueriesTableAdapter();
            tablaQ.insertarMovRienda(id_rodeo, id_tipo_mrienda, dtFecha, cerrada, delegado, secretario, jurado, rut_jurado, dv_jurado, jurado2, rut_jurado2, dv_jurado2);
            // insertarMovRienda reports the new row's id through its return value. That id becomes
            // the parent id for the corredores inserted next.
            id_mrienda = (int)tablaQ.getReturnValue("insertarMovRienda");
            // Receives the mrienda node itself, so the corredores paths below resolve under this
            // mrienda only.
            parseDatosCorredores(navMrienda, id_mrienda, id_tipo_mrienda);
        }


        /// <summary>
        /// Inserta los datos de los corredores en el nodo navDoc
        /// </summary>
        /// <param name="navDoc"></param>
        /// <param name="id_mrienda"></param>
        private void parseDatosCorredores(XPathNavigator navDoc, int id_mrienda, int id_tipo_mrienda)
        {
            // For each corredor, in order: read its fields, resolve its rider to a database socio,
            // insert the corredor, then insert its single score row. The number of corredores
            // comes from the cantidad attribute, not from counting elements.
            QueriesTableAdapter busq = new QueriesTableAdapter();
            int total_corredores = getCantCorredores(navDoc);
            for (int i = 1; i <= total_corredores; i++)
            {
                // Selects the child elements of the i-th corredor of this mrienda, counting from
                // 1.
                XPathNodeIterator corredores = navDoc.Select("corredores/corredor[" + i + "]/*");

                //crear corredor
                Corredor jinete = new Corredor();
                jinete.id_rodeo_mrienda = id_mrienda;
                // The corredor's id in the file. It is kept only to find the matching puntajes
                // element after the new database id exists.
                int id_rodeo_mrienda_jinete_xml = 0;
                while (corredores.MoveNext())
                {
                    XPathNavigator navX = corredores.Current;
                    if (navX.Name == "id_rodeo_mrienda_jinete")
                    {
                        id_rodeo_mrienda_jinete_xml = navX.ValueAsInt;
                    }
                    else if (navX.Name == "id_jinete")
                    {
                        // Holds the file's rider id, but the insert below uses the database id
                        // returned by parseCorredor instead.
                        jinete.jinete = navX.ValueAsInt;
                    }
                    else if (navX.Name == "codigo_animal")
                    {
                        jinete.codigo_animal = navX.Value;
                    }
                    else if (navX.Name == "retirado")
                    {
                        jinete.retirado = (navX.Value == "1");
                    }
                    else if (navX.Name == "orden")
                    {
                        jinete.orden = navX.ValueAsInt;
                    }
                }

                //parse jinete
                int id_jinete = parseCorredor(navDoc, i);

                //insertar corredor
                busq.insertarCorredor(jinete.id_rodeo_mrienda, id_jinete, jinete.codigo_animal, jinete.retirado, jinete.orden);
                // The database id of the new corredor replaces nothing from the file. It becomes
                // the parent key of the score row.
                jinete.id_rodeo_mrienda_jinete = (int)busq.getReturnValue("insertarCorredor");
                // The file id locates the scores, and the corredor object carries the new database
                // id they are stored under.
                parsePuntajesCorredor(navDoc, jinete, id_rodeo_mrienda_jinete_xml);
            }
        }

        /// <summary>
        /// Inserta un socio en la tabla socio si no existe
        /// </summary>
        private int parseCorredor(XPathNavigator navDoc, int num_corredor)
        {
            // Reads the jinete element of the num_corredor-th corredor under the given mrienda
            // node. It returns that rider's socio id, matched by rut and dv, or the id of a socio
            // inserted from the file's data when no match exists. Fields absent from the file go
            // into the insert as null or -1.
            XPathNodeIterator jinete = navDoc.Select("corredores/corredor[" + num_corredor + "]/jinete/*");
            int id_socio = -1;
            int id_jinete_xml = -1;
            int rut_jinete_xml = -1;
            string dv = null;
            string nombre = null;
            string apellido1 = null;
            string apellido2 = null;
            int id_club = -1;
            int id_sexo = -1;
            string numero_socio = null;
            string tipo_corredor = null;
            while (jinete.MoveNext())
            {
                XPathNavigator navX = jinete.Current;
                if (navX.Name == "id_jinete")
                {
                    id_jinete_xml = navX.ValueAsInt;
                }
                else if (navX.Name == "nombre")
                {
                    nombre = navX.Value;
                }
                else if (navX.Name == "apellido1")
                {
                    apellido1 = navX.Value;
                }
                else if (navX.Name == "apellido2")
                {
                    apellido2 = navX.Value;
                }
                else if (navX.Name == "rut_jinete")
                {
                    rut_jinete_xml = navX.ValueAsInt;
                }
                else if (navX.Name == "dv_jinete")
                {
                    dv = navX.Value;
                }
                else if (navX.Name == "id_club")
                {
                    id_club = navX.ValueAsInt;
                }
                else if (navX.Name == "id_sexo")
                {
                    id_sexo = navX.ValueAsInt;
                }
                else if (navX.Name == "numero_socio")
                {
                    numero_socio = navX.Value;
                }
                else if (navX.Name == "tipo_corredor")
                {
                    tipo_corredor = navX.Value;
                }
            }

            // The match uses rut and dv only. The file's id_jinete is read but plays no part in
            // finding or creating the socio.
            pelreroDataSet.getSocioPorRutDataTable dt = new getSocioPorRutTableAdapter().GetData(rut_jinete_xml, dv);
            if (dt.Count == 0)
            {
                //insertar
                pelreroDataSet.getSgteIDSocioDataTable dtSgteId = new getSgteIDSocioTableAdapter().GetData();
                // The new socio is inserted under the id getSgteIDSocio returns, and that same id
                // is returned to the caller.
                int sgteid = dtSgteId[0].sgteId;
                new socioTableAdapter().Insert(sgteid, rut_jinete_xml, dv, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor, 0, 0);

                //asignar id
                id_socio = sgteid;
            }
            else
            {
                //asignar id
                pelreroDataSet.getSocioPorRutRow row = (pelreroDataSet.getSocioPorRutRow)dt.Rows[0];
                id_socio = row.id_socio;
            }
            return id_socio;
        }

        private void parsePuntajesCorredor(XPathNavigator navDoc, Corredor corredor,
            int id_rodeo_mrienda_jinete_xml)
        {
            // Searches every corredor of this mrienda for the puntajes element whose
            // id_rodeo_mrienda_jinete child equals the file id. If several match, all their
            // children are read in document order, so later values overwrite earlier ones.
            XPathNodeIterator puntaje_ej_corredor = navDoc.Select("corredores/corredor/puntajes[id_rodeo_mrienda_jinete="+id_rodeo_mrienda_jinete_xml+"]/*");
            // Exercises absent from the file keep the default values of PuntajeCorredorEjercicio.
            PuntajeCorredorEjercicio ejercicio = new PuntajeCorredorEjercicio();
            ejercicio.id_rodeo_mrienda_jinete = corredor.id_rodeo_mrienda_jinete;
            while (puntaje_ej_corredor.MoveNext())
            {
                XPathNavigator navX = puntaje_ej_corredor.Current;
                // Self-closing elements are skipped, so an empty exercise keeps its default value.
                // The id_rodeo_mrienda_jinete child is also visited but matches no branch.
                if (!navX.IsEmptyElement)
                {
                    if (navX.Name == "morfologia")
                    {
                        ejercicio.morfologia = navX.ValueAsInt;
                    }
                    else if (navX.Name == "andares")
                    {
                        ejercicio.andares = navX.ValueAsInt;
                    }
                    else if (navX.Name == "entrada")
                    {
                        ejercicio.entrada = navX.ValueAsInt;
                    }
                    else if (navX.Name == "troya")
                    {
                        ejercicio.troya = navX.ValueAsInt;
                    }
                    else if (navX.Name == "ocho")
                    {
                        ejercicio.ocho = navX.ValueAsInt;
                    }
                    else if (navX.Name == "volapie")
                    {
                        ejercicio.volapie = navX.ValueAsInt;
                    }
                    else if (navX.Name == "vueltas")
                    {
                        ejercicio.vueltas = navX.ValueAsInt;
                    }
                    else if (navX.Name == "desmontar")
                    {
                        ejercicio.desmontar = navX.ValueAsInt;
                    }
                    else if (navX.Name == "retroceder")
                    {
                        ejercicio.retroceder = navX.ValueAsInt;
                    }
                }
            }
            //insertar
            QueriesTableAdapter busq = new QueriesTableAdapter();
            // One score row is inserted for each corredor, even when no puntajes element matched
            // and every exercise still holds its default.
            busq.insertarPuntajeEjercicio(ejercicio.id_rodeo_mrienda_jinete, ejercicio.morfologia, ejercicio.andares, ejercicio.entrada,
                ejercicio.troya, ejercicio.ocho, ejercicio.volapie, ejercicio.vueltas, ejercicio.desmontar, ejercicio.retroceder);
            ejercicio.id_rodeo_mrienda_jinete_ejercicio = (int)busq.getReturnValue("insertarPuntajeEjercicio");
        }

        /// <summary>
        /// Reads the cantidad attribute of the corredores child of the given node. A missing
        /// attribute leaves 0, and a non-integer value is caught and also gives 0, so in both cases
        /// no corredor is imported.
        /// </summary>
        private int getCantCorredores(XPathNavigator navDoc)
        {
            int total_corredores = 0;
            try
            {
                XPathNodeIterator nodo = navDoc.Select("corredores[@cantidad]/@cantidad");
                if (nodo.MoveNext())
                {
                    total_corredores = nodo.Current.ValueAsInt;
                }
            } catch {}
            return total_corredores;
        }

        /// <summary>
        /// Reads the appversion attribute of the root and compares it with min_version as strings
        /// using CompareTo, not as numbers. Any exception while reading it returns false.
        /// </summary>
        private bool esVersionValida(XPathNavigator navDoc, string min_version)
        {
            XPathNodeIterator rodeo = navDoc.Select("/rodeo[@appversion]");
            rodeo.MoveNext();
            XPathNavigator navX = rodeo.Current;
            string appversion = null;
            bool valido = false;
            try
            {
                appversion = navX.GetAttribute("appversion", "");
                if (appversion.CompareTo(min_version) < 0)
                {
                    valido = false;
                }
                else
                {
                    valido = true;
                }
            } catch
            {
                return false;
            }
            return valido;
        }


        /// <summary>
        /// Returns true only when the root's tipo_exp attribute is exactly "TIPO_RODEO" or
        /// "TIPO_SERIE", matching the requested type. A missing attribute reads as an empty string
        /// and fails the comparison. Any other enum value leaves valido false.
        /// </summary>
        private bool checkTipoImport(XPathNavigator navDoc, XMLExportar.TIPO_EXPORT tipo)
        {
            XPathNodeIterator nodos = navDoc.Select("/rodeo[@tipo_exp]");
            nodos.MoveNext();
            XPathNavigator navX = nodos.Current;
            string atributo = null;
            bool valido = false;
            try
            {
                atributo = navX.GetAttribute("tipo_exp", "");
            }catch
            {
                return false;
            } finally {
                // The finally block also runs after the catch, but the catch's false has already
                // been chosen as the return value, so the switch cannot change it.
                switch (tipo)
                {
                    case XMLExportar.TIPO_EXPORT.TIPO_RODEO:
                        valido = (atributo == "TIPO_RODEO");
                        break;
                    case XMLExportar.TIPO_EXPORT.TIPO_SERIE:
                        valido = (atributo == "TIPO_SERIE");
                        break;
                }
            }
            return valido;
        }

        /// <summary>
        /// Inserts one rodeo_serie_collera_animal row per animal run. The number of rows comes from
        /// the animales_corridos attribute of the puntajes element that belongs to the collera
        /// whose file id is id_rodeo_serie_collera_xml. The collera is searched across all series,
        /// so its file id must be unique in the document. Each row is stored under the new database
        /// collera id id_rodeo_serie_collera.
        /// </summary>
        private void parsePuntajes(XPathNavigator navDoc, int id_rodeo_serie_collera_xml, int id_rodeo_serie_collera)
        {
            //cantidad de puntajes
            XPathNodeIterator pts = navDoc.Select("/rodeo/series/serie/colleras/collera[id_rodeo_serie_collera=" + id_rodeo_serie_collera_xml + "]/puntajes[@animales_corridos]/@animales_corridos");
            pts.MoveNext();
            // The first match gives the count. With animales_corridos 3, puntaje[1] to puntaje[3]
            // are read and inserted, and any further puntaje elements are ignored.
            int animales_corridos = pts.Current.ValueAsInt;
            PuntajeColleraAnimal punt;
            for (int i = 1; i <= animales_corridos; i++)
            {
                // Scores are read by position within the collera's puntajes, counting from 1. The
                // insert after the loop passes carrera4 after atajada3, because that is the table
                // adapter's parameter order.
                XPathNodeIterator puntajes = navDoc.Select("/rodeo/series/serie/colleras/collera[id_rodeo_serie_collera=" + id_rodeo_serie_collera_xml + "]/puntajes/puntaje[" + i + "]/*");
                punt = new PuntajeColleraAnimal();
                while (puntajes.MoveNext())
                {
                    XPathNavigator navX = puntajes.Current;

                    if (navX.Name == "animal_corrido")
                    {
                        punt.animal_corrido = Animal.getAnimal(navX.Value);
                    }
                    else if (navX.Name == "jinete_mano")
                    {
                        // Converts the file's rider id into the database id that parseJinetes
                        // recorded for it. For example, if file id 7 was stored as socio 123, then
                        // 123 is saved. An id that was never mapped, such as 9, is saved unchanged
                        // as 9.
                        punt.jinete_mano = (int)(ids_jinetes[navX.ValueAsInt] ?? navX.ValueAsInt);
                    }
                    else if (navX.Name == "puntaje_total")
                    {
                        // Empty score elements leave the PuntajeColleraAnimal default in place
                        // instead of calling setPuntajeTotal.
                        if (!navX.IsEmptyElement)
                        {
                            punt.setPuntajeTotal(navX.ValueAsInt);
                        }
                    }
                    else if (navX.Name == "punt_apinadero")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_apinadero = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_carrera1")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_carrera1 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_carrera2")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_carrera2 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_carrera3")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_carrera3 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_carrera4")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_carrera4 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_atajada1")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_atajada1 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_atajada2")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_atajada2 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_atajada3")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_atajada3 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_apinadero1")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_apinadero1 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_apinadero2")
                    {
                        if(!navX.IsEmptyElement)
                        {
                            punt.puntaje_apinadero2 = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "punt_apinadero3")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            punt.puntaje_apinadero3 = navX.ValueAsInt;
                        }
                    }
                }

                //insertar
                new rodeo_serie_collera_animalTableAdapter().Insert(id_rodeo_serie_collera, punt.animal_corrido.getIdAnimal(), punt.jinete_mano, punt.getPuntajeTotal(),
                    punt.puntaje_apinadero, punt.puntaje_carrera1, punt.puntaje_carrera2, punt.puntaje_carrera3, punt.puntaje_atajada1, punt.puntaje_atajada2,
                    punt.puntaje_atajada3, punt.puntaje_carrera4, punt.puntaje_apinadero1, punt.puntaje_apinadero2, punt.puntaje_apinadero3);
            }
        }

        /// <summary>
        /// Inserta (solo si no existen en BD) los caballos de la collera
        /// especificada como argumento
        /// </summary>
        /// <param name="navDoc"></param>
        /// <param name="collera"></param>
        private void parseCaballos(XPathNavigator navDoc, Collera collera, int id_rodeo_serie_collera_xml)
        {
            string id_caballo = null;
            string nom_caballo = null;
            string propietario = null;
            string criadero = null;
            int id_sexo = -1;
            string corral = null;
            // A collera always has two horses. The first jinete's caballo becomes codigo_animal1
            // and the second's becomes codigo_animal2.
            for (int i = 1; i <= 2; i++)
            {
                // The collera is found by its file id anywhere under the series, and jinete[i]
                // picks the first or second rider, counting from 1.
                XPathNodeIterator caballo = navDoc.Select("/rodeo/series/serie/colleras/collera[id_rodeo_serie_collera=" + id_rodeo_serie_collera_xml + "]/jinetes/jinete["+i+"]/caballo/*");
                while (caballo.MoveNext())
                {
                    XPathNavigator NavX = caballo.Current;
                    if (NavX.Name == "codigo")
                    {
                        id_caballo = NavX.Value;
                    }
                    else if (NavX.Name == "nombre")
                    {
                        nom_caballo = NavX.Value;
                    }
                    else if (NavX.Name == "id_sexo")
                    {
                        id_sexo = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "criadero")
                    {
                        criadero = NavX.Value;
                    }
                    else if (NavX.Name == "propietario")
                    {
                        propietario = NavX.Value;
                    }
                    else if (NavX.Name == "corral")
                    {
                        corral = NavX.Value;
                    }
                }
                // An unknown code inserts a new horse from the file. A known code keeps the stored
                // horse unchanged, and either way the code is linked to the collera.
                pelreroDataSet.getCaballoDataTable dt = new getCaballoTableAdapter().GetData(id_caballo);
                if (dt.Count == 0)
                {
                    //insertar
                    new caballoTableAdapter().Insert(id_caballo, nom_caballo, criadero, propietario, id_sexo, corral, 0);
                }
                if (i == 1)
                {
                    collera.codigo_animal1 = id_caballo;
                }
                else
                {
                    collera.codigo_animal2 = id_caballo;
                }
            }
        }

        /// <summary>
        /// Resolves both riders of a collera to socio ids and stores them as jinete1 and jinete2. A
        /// rider is matched by rut and dv and inserted under getSgteIDSocio's id when no match
        /// exists. Every file id is recorded in ids_jinetes with the database id it resolved to.
        /// This must run before jinete_mano and the collera's scores are mapped, because both read
        /// that table.
        /// </summary>
        private void parseJinetes(XPathNavigator navDoc, Collera collera, int id_rodeo_serie_collera_xml)
        {
            int id_jinete = -1;
            int rut_jinete_xml = -1;
            string dv_socio = null;
            string nombre = null;
            string apellido1 = null;
            string apellido2 = null;
            int id_club = -1;
            int id_sexo = -1;
            string numero_socio = null;
            string tipo_corredor = null;
            for (int i = 1; i <= 2; i++)
            {
                XPathNodeIterator jinete = navDoc.Select("/rodeo/series/serie/colleras/collera[id_rodeo_serie_collera=" + id_rodeo_serie_collera_xml + "]/jinetes/jinete["+i+"]/*");
                while (jinete.MoveNext())
                {
                    XPathNavigator NavX = jinete.Current;
                    if (NavX.Name == "id_jinete")
                    {
                        id_jinete = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "nombre")
                    {
                        nombre = NavX.Value;
                    }
                    else if (NavX.Name == "apellido1")
                    {
                        apellido1 = NavX.Value;
                    }
                    else if (NavX.Name == "apellido2")
                    {
                        apellido2 = NavX.Value;
                    }
                    else if (NavX.Name == "rut_jinete")
                    {
                        rut_jinete_xml = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "dv_jinete")
                    {
                        dv_socio = NavX.Value;
                    }
                    else if (NavX.Name == "id_club")
                    {
                        id_club = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "id_sexo")
                    {
                        id_sexo = NavX.ValueAsInt;
                    }
                    else if (NavX.Name == "numero_socio")
                    {
                        numero_socio = NavX.Value;
                    }
                    else if (NavX.Name == "tipo_corredor")
                    {
                        tipo_corredor = NavX.Value;
                    }
                }
                // Keeps the file's rider id, because id_jinete is about to be overwritten with the
                // database id.
                int id_jinete_xml = id_jinete;
                // The lookup uses the file's rut and dv. The file's names, club and sexo are used
                // only when a new socio has to be inserted.
                pelreroDataSet.getSocioPorRutDataTable dt = new getSocioPorRutTableAdapter().GetData(rut_jinete_xml, dv_socio);
                if (dt.Count == 0)
                {
                    //insertar
                    pelreroDataSet.getSgteIDSocioDataTable dtSgteId = new getSgteIDSocioTableAdapter().GetData();
                    int sgteid = dtSgteId[0].sgteId;
                    new socioTableAdapter().Insert(sgteid, rut_jinete_xml, dv_socio, nombre, apellido1, apellido2, id_club, id_sexo, numero_socio, tipo_corredor, 0, 0);

                    //asignar id
                    id_jinete = sgteid;
                }
                else
                {
                    //asignar id
                    pelreroDataSet.getSocioPorRutRow row = (pelreroDataSet.getSocioPorRutRow)dt.Rows[0];
                    id_jinete = row.id_socio;
                }
                // The Hashtable key is the boxed file id. The same file id seen again in a later
                // collera or serie overwrites the entry with its newest resolution.
                ids_jinetes[id_jinete_xml] = id_jinete;
                if (i == 1)
                {
                    collera.jinete1 = id_jinete;
                }
                else
                {
                    collera.jinete2 = id_jinete;
                }
            }
        }

        /// <summary>
        /// Returns true when the first serie in the file has id_serie 25. parseSerieXML refuses
        /// such a file.
        /// </summary>
        private bool esSerieDeCampeones(XPathNavigator navDoc)
        {
            XPathNodeIterator nodos = navDoc.Select("/rodeo/series/serie/id_serie");
            nodos.MoveNext();
            int id_serie = nodos.Current.ValueAsInt;
            return (id_serie == 25);
        }

        /// <summary>
        /// Returns the id_serie of the first serie element in the file.
        /// </summary>
        private int getIdTipoSerie(XPathNavigator navDoc)
        {
            XPathNodeIterator nodos = navDoc.Select("/rodeo/series/serie/id_serie");
            nodos.MoveNext();
            return nodos.Current.ValueAsInt;
        }
        /// <summary>
        /// Returns the file's tipo_rodeo as an integer. parseSerieXML compares it with the type
        /// stored for the target rodeo.
        /// </summary>
        private int getIdTipoRodeo(XPathNavigator navDoc)
        {
            XPathNodeIterator nodos = navDoc.Select("/rodeo/tipo_rodeo");
            nodos.MoveNext();
            return nodos.Current.ValueAsInt;
        }

        /// <summary>
        /// Reads the id_serie of the idx_serie-th serie, counting from 1, and asks the database
        /// whether the rodeo already has a serie of that type. parseSeries throws before inserting
        /// when it does.
        /// </summary>
        private bool esTipoSerieRegistradaRodeo(XPathNavigator navDoc, int id_rodeo, int idx_serie)
        {
            //obtener tipo de serie
            XPathNodeIterator nodos = navDoc.Select("/rodeo/series/serie[" + idx_serie + "]/id_serie");
            nodos.MoveNext();
            int id_serie = nodos.Current.ValueAsInt;

            //buscar id_tipo_serie en rodeo
            QueriesTableAdapter t = new QueriesTableAdapter();
            // The query's answer is cast directly to bool, so the query must return a value.
            return (bool)t.esTipoSerieRegistradaRodeo(id_rodeo, id_serie, null);
        }

        /// <summary>
        /// Looks up the serie by its file id, not by position, and reads the cantidad attribute of
        /// its colleras. Any exception, such as a missing or non-integer attribute, gives 0.
        /// </summary>
        private int getCantColleras(XPathNavigator navDoc, int id_rodeo_serie_xml)
        {
            int total_colleras = 0;
            try
            {
                XPathNodeIterator nodos = navDoc.Select("/rodeo/series/serie[id_rodeo_serie=" + id_rodeo_serie_xml + "]/colleras[@cantidad]/@cantidad");
                nodos.MoveNext();
                total_colleras = nodos.Current.ValueAsInt;
            } catch {}
            return total_colleras;
        }

        /// <summary>
        /// Imports the colleras of one serie. id_rodeo_serie is the new database serie id they are
        /// attached to, and id_rodeo_serie_xml is the serie's id in the file, used to find them.
        /// For each collera, in order: report progress, read its fields, resolve its riders and
        /// remap jinete_mano, resolve its horses, insert the collera, set its orden, and insert its
        /// scores.
        /// </summary>
        private void parseColleras(XPathNavigator navDoc, int id_rodeo_serie, int id_rodeo_serie_xml)
        {
            int id_rodeo_serie_collera = -1;
            int id_rodeo_serie_collera_xml = -1;
            // The loop count comes from the cantidad attribute, so a collera element beyond that
            // number is not imported.
            int total_colleras = getCantColleras(navDoc, id_rodeo_serie_xml);
            for (int i = 1; i <= total_colleras; i++)
            {
                Collera collera = new Collera();
                XPathNodeIterator campos_collera = navDoc.Select("/rodeo/series/serie[id_rodeo_serie=" + id_rodeo_serie_xml + "]/colleras/collera[" + i + "]/*");
                // One event per collera, labelled with the current serie description. This matches
                // one unit of the total counted in parseRodeoXML.
                ProgresoImportar progreso = new ProgresoImportar("Colleras Serie " + this.glosa_serie_actual);
                informarProgreso(progreso);
                XPathNavigator navX;
                while (campos_collera.MoveNext())
                {
                    navX = campos_collera.Current;
                    if (navX.Name == "id_rodeo_serie_collera")
                    {
                        id_rodeo_serie_collera_xml = navX.ValueAsInt;
                    }
                    else if (navX.Name == "orden")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            collera.orden = navX.ValueAsInt;
                        }
                    }
                    else if (navX.Name == "invitada")
                    {
                        // Any value other than "0" counts as true, including an empty element. The
                        // same rule applies to corre_por_premios, corrio_ultimo_animal and
                        // extra_campeones.
                        collera.invitada = (navX.Value != "0");
                    } else if (navX.Name == "clasificado_id_serie")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            collera.clasificado_id_serie = navX.ValueAsInt;
                        }
                        else
                        {
                            collera.clasificado_id_serie = null;
                        }
                    } else if (navX.Name == "jinete_mano") {
                        if (!navX.IsEmptyElement)
                        {
                            collera.jinete_mano = navX.ValueAsInt;
                        }
                        else
                        {
                            // An empty jinete_mano becomes -1. Unless ids_jinetes holds a key of
                            // -1, that value passes through the remap below unchanged.
                            collera.jinete_mano = -1;
                        }
                    } else if (navX.Name == "corral_criadero") {
                        collera.corral_criadero = navX.Value;
                    } else if (navX.Name == "retirada")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            // An empty element or the text "0" leaves retirada at its Collera
                            // default. Any other text is stored as it is.
                            if (navX.Value != "0")
                            {
                                collera.retirada = navX.Value;
                            }
                        }
                    }
                    else if (navX.Name == "corre_por_premios")
                    {
                        collera.corre_por_premios = (navX.Value != "0");
                    }
                    else if (navX.Name == "corrio_ultimo_animal")
                    {
                        collera.corrio_ultimo_animal = (navX.Value != "0");
                    }
                    else if (navX.Name == "extra_campeones")
                    {
                        collera.extra_campeones = (navX.Value != "0");
                    }
                }

                //insertar jinetes si no existen...                
                parseJinetes(navDoc, collera, id_rodeo_serie_collera_xml);
                // jinete_mano still holds a file id at this point. It can be remapped only after
                // parseJinetes has filled ids_jinetes for this collera's riders.
                collera.jinete_mano = (int)(ids_jinetes[collera.jinete_mano] ?? collera.jinete_mano);

                //insertar caballos si no existen...
                parseCaballos(navDoc, collera, id_rodeo_serie_collera_xml);

                // The insert returns the new collera id. Its orden is then written by a separate
                // actualizarOrdenCollera call, and that id is passed on so the scores are attached
                // to this collera.
                id_rodeo_serie_collera = new insertarColleraTableAdapter().GetData(id_rodeo_serie, collera.jinete1,
                    collera.jinete2, collera.codigo_animal1, collera.codigo_animal2, collera.invitada, collera.jinete_mano, collera.corral_criadero,
                    collera.clasificado_id_serie, collera.retirada, collera.corre_por_premios, collera.corrio_ultimo_animal, collera.extra_campeones)[0].id_collera;

                //corregir el orden de la collera....
                new QueriesTableAdapter().actualizarOrdenCollera(id_rodeo_serie_collera,collera.orden);

                parsePuntajes(navDoc, id_rodeo_serie_collera_xml, id_rodeo_serie_collera);
            }
        }

        /// <summary>
        /// Reads the cantidad attribute of /rodeo/series. A missing attribute, or a value that is
        /// not an integer, gives 0, and then no serie is imported.
        /// </summary>
        private int getCantSeries(XPathNavigator navDoc)
        {
            int total_series = 0;
            try
            {
                XPathNodeIterator series = navDoc.Select("/rodeo/series[@cantidad]/@cantidad");
                if (series.MoveNext())
                {
                    XPathNavigator navXN = series.Current;
                    total_series = navXN.ValueAsInt;
                }
            }
            catch { }
            return total_series;
        }


        /// <summary>
        /// Inserta los detalles de las series en la BD, indicando
        /// id_rodeo y la id_serie correspondiente.
        /// Además, se inserta cada una de las colleras del XML.
        /// </summary>
        /// <param name="navDoc"></param>
        private void parseSeries(XPathNavigator navDoc)
        {
            // For each serie index up to the cantidad count: refuse a type the rodeo already has,
            // read the fields, parse the dates, insert the serie, then import its colleras under
            // the returned id.
            int id_rodeo_serie = -1;
            int id_rodeo_serie_xml = -1;
            string delegado = null;
            string dv_jurado = null;
            string fecha_termino = null;
            string hora_termino = null;
            string fecha_inicio = null;
            string hora_inicio = null;
            int id_serie = -1;
            string jurado = null;
            int? rut_jurado = null;
            string secretario = null;
            int? cantidad_sorteos = null;
            int total_series = 0;
            bool cerrada = false;
            bool corre_desempate = true;
            bool desempate_corrido = false;
            bool corren_todas_colleras = false;
            int? premios_serie = null;
            // The loop counts from 1 because XPath positions start at 1.
            total_series = getCantSeries(navDoc);

            QueriesTableAdapter q = new QueriesTableAdapter();
            for (int i = 1; i <= total_series; i++)
            {
                XPathNodeIterator campos_serie = navDoc.Select("/rodeo/series/serie[" + i + "]/*");
                // Only these three are cleared for each serie. The other locals, such as delegado,
                // jurado, sorteos, the flags and the date parts, are declared outside the loop and
                // keep the previous serie's value when a serie lacks that element.
                dv_jurado = null; rut_jurado = null; premios_serie = null;

                //verificar si existe serie dentro del rodeo
                if (esTipoSerieRegistradaRodeo(navDoc, id_rodeo, i))
                {
                    // Reads the duplicate serie's id only to put its description into the
                    // exception message. Series before it have already been inserted when this
                    // throws.
                    int id_serie_xml = navDoc.SelectSingleNode("/rodeo/series/serie[" + i + "]/id_serie").ValueAsInt;
                    string glosaTipoSerie = (string)q.getGlosaTipoSerie(id_serie_xml);
                    throw new PelreroException("Ya existe una serie " + glosaTipoSerie + " registrada.", PelreroException.PelreroNivelAlerta.EXCLAMACION);
                }

                XPathNavigator navX;
                while (campos_serie.MoveNext())
                {
                    navX = campos_serie.Current;
                    if (navX.Name == "id_rodeo_serie")
                    {
                        id_rodeo_serie_xml = navX.ValueAsInt;
                    } else if (navX.Name == "delegado")
                    {
                        delegado = navX.Value;
                    } else if (navX.Name == "dv_jurado")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            dv_jurado = navX.Value;
                        }
                    } else if (navX.Name == "fecha_termino")
                    {
                        fecha_termino = (!navX.IsEmptyElement) ? (navX.Value) : (null);
                    } else if (navX.Name == "hora_termino")
                    {
                        hora_termino = (!navX.IsEmptyElement) ? (navX.Value) : (null);
                    } else if (navX.Name == "fecha_inicio")
                    {
                        fecha_inicio = (!navX.IsEmptyElement) ? (navX.Value) : (null);
                    } else if (navX.Name == "hora_inicio")
                    {
                        hora_inicio = (!navX.IsEmptyElement) ? (navX.Value) : (null);
                    } else if (navX.Name == "id_serie")
                    {
                        id_serie = navX.ValueAsInt;
                        // The serie description is fetched here and reused for the progress
                        // messages of this serie's colleras.
                        glosa_serie_actual = (string)q.getGlosaTipoSerie(id_serie);

                        ProgresoImportar progreso = new ProgresoImportar("Serie " + glosa_serie_actual);
                        informarProgreso(progreso);
                    } else if (navX.Name == "jurado")
                    {
                        jurado = navX.Value;
                    } else if (navX.Name == "rut_jurado")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            rut_jurado = navX.ValueAsInt;
                        }
                    } else if (navX.Name == "secretario")
                    {
                        secretario = navX.Value;
                    } else if (navX.Name == "sorteos")
                    {
                        // An empty sorteos element becomes null instead of a number.
                        cantidad_sorteos = navX.IsEmptyElement ? (int?)null : navX.ValueAsInt;
                    } else if (navX.Name == "premios_serie")
                    {
                        if (!navX.IsEmptyElement)
                        {
                            premios_serie = navX.ValueAsInt;
                        }
                    } else if (navX.Name == "cerrada")
                    {
                        cerrada = (navX.Value == "1");
                    } else if (navX.Name == "corre_desempate")
                    {
                        // Defaults to true before the first serie, but a corre_desempate element
                        // whose text is not exactly "1" sets it to false.
                        corre_desempate = (navX.Value == "1");
                    } else if (navX.Name == "desempate_corrido")
                    {
                        desempate_corrido = (navX.Value == "1");
                    } else if (navX.Name == "corren_todas_colleras")
                    {
                        corren_todas_colleras = (navX.Value == "1");
                    }
                }

                DateTime? df_inicio = null;
                DateTime? df_termino = null;

                try
                {
                    // Date and time are joined as yyyyMMdd, a space, and HH:mm. If either part is
                    // missing or malformed, the concatenation does not match the pattern and the
                    // start is stored as null.
                    df_inicio = DateTime.ParseExact(fecha_inicio+" "+hora_inicio, "yyyyMMdd HH:mm", System.Globalization.CultureInfo.CurrentCulture);
                }
                catch
                {
                    df_inicio = null;
                    fecha_inicio = null;
                    hora_inicio = null;
                }
                try
                {
                    // Same rule for the end: a missing or malformed fecha_termino or hora_termino
                    // gives a null end instead of stopping the import.
                    df_termino = DateTime.ParseExact(fecha_termino + " " + hora_termino, "yyyyMMdd HH:mm", System.Globalization.CultureInfo.CurrentCulture);
                }
                catch
                {
                    df_termino = null;
                    fecha_termino = null;
                    hora_termino = null;
                }

                //insertar rodeo serie
                id_rodeo_serie = new insertarSerieTableAdapter().GetData(id_rodeo, id_serie, delegado, secretario, jurado, 
                    rut_jurado, dv_jurado, df_inicio, df_termino, cantidad_sorteos, cerrada, premios_serie,corre_desempate,
                    desempate_corrido, corren_todas_colleras)[0].id_rodeo_serie;

                //guardar colleras correspondientes a la serie
                parseColleras(navDoc, id_rodeo_serie, id_rodeo_serie_xml);
            }
        }

        /// <summary>
        /// Inserta los datos generales del rodeo leídos desde el XML
        /// y guarda el id_rodeo generado.
        /// </summary>
        /// <param name="navDoc"></param>
        private void parseDatosRodeo(XPathNavigator navDoc)
        {
            // Inserts the rodeo row and stores its new id in id_rodeo, which every later insert of
            // the full import depends on. id_club and rut_jurado stay null when their elements are
            // empty. id_sistema falls back to 1 when the element is absent.
            int? id_club = null;
            int id_asociacion = -1;
            int id_sistema = 1;
            DateTime fecha = DateTime.Now;
            DateTime fecha_termino = DateTime.Now;
            XPathNodeIterator rodeo = navDoc.Select("/rodeo/*");

            // The first progress event of a full import, counted as the single rodeo unit of
            // total_ops.
            ProgresoImportar progreso = new ProgresoImportar("Datos del rodeo");
            informarProgreso(progreso);
            string delegado_rodeo = null;
            int? rut_jurado_rodeo = null;
            string dv_jurado_rodeo = null;
            string secretario_rodeo = null;
            int id_tipo_rodeo = -1;
            string jurado_rodeo = null;
            string fecha_termino_rodeo = null;
            string hora_termino_rodeo = null;
            string fecha_inicio_rodeo = null;
            string hora_inicio_rodeo = null;
            while (rodeo.MoveNext())
            {
                XPathNavigator navX = rodeo.Current;
                if (navX.Name == "id_club")
                {
                    if (!navX.IsEmptyElement)
                    {
                        id_club = navX.ValueAsInt;
                    }
                } else if (navX.Name == "id_asociacion")
                {
                    id_asociacion = navX.ValueAsInt;
                } else if (navX.Name == "id_sistema_rodeo")
                {
                    id_sistema = navX.ValueAsInt;
                } else if (navX.Name == "delegado")
                {
                    delegado_rodeo = navX.Value;
                } else if (navX.Name == "rut_jurado")
                {
                    if (!navX.IsEmptyElement)
                    {
                        rut_jurado_rodeo = navX.ValueAsInt;
                    }
                } else if (navX.Name == "dv_jurado")
                {
                    if (!navX.IsEmptyElement)
                    {
                        dv_jurado_rodeo = navX.Value;
                    }
                } else if (navX.Name == "secretario")
                {
                    secretario_rodeo = navX.Value;
                } else if (navX.Name == "tipo_rodeo")
                {
                    id_tipo_rodeo = navX.ValueAsInt;
                } else if (navX.Name == "jurado")
                {
                    jurado_rodeo = navX.Value;
                } else if (navX.Name == "fecha_termino")
                {
                    fecha_termino_rodeo = navX.Value;
                } else if (navX.Name == "hora_termino")
                {
                    hora_termino_rodeo = navX.Value;
                } else if (navX.Name == "fecha_inicio")
                {
                    fecha_inicio_rodeo = navX.Value;
                } else if (navX.Name == "hora_inicio")
                {
                    hora_inicio_rodeo = navX.Value;
                }
            }
            // Unlike the serie dates, these are not guarded. A missing or malformed start or end
            // date or time throws a FormatException before the rodeo is inserted, so nothing is
            // written.
            fecha = DateTime.ParseExact(fecha_inicio_rodeo+" "+hora_inicio_rodeo, "yyyyMMdd HH:mm", System.Globalization.CultureInfo.CurrentCulture);
            fecha_termino = DateTime.ParseExact(fecha_termino_rodeo+" "+hora_termino_rodeo,"yyyyMMdd HH:mm", System.Globalization.CultureInfo.CurrentCulture);
            // Only the file name of the caller's path is stored, not its directory and not the
            // temp file's name.
            string nombreXML = Path.GetFileName(this.archivo_xml);
            pelreroDataSet.insertarRodeoDataTable dtRodeo = new insertarRodeoTableAdapter().GetData(id_tipo_rodeo, id_club, id_asociacion,
                        id_sistema, fecha_termino, fecha, delegado_rodeo, secretario_rodeo, jurado_rodeo, rut_jurado_rodeo, dv_jurado_rodeo, nombreXML);
            // The insert returns the new rodeo as its first row. Its id becomes the rodeo for
            // sello raza, mriendas and series.
            this.id_rodeo = dtRodeo[0].id_rodeo;
        }

    }
}
