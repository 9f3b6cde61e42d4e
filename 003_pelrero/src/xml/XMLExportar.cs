/*
 * Exports a rodeo, or a single series of it, from the typed dataset table adapters into an
 * indented UTF-8 XML file. It then replaces that file's contents with a base64 rendering of the
 * XML text. Each public entry point runs a private writer method that opens an XmlTextWriter on
 * the target path and writes a root rodeo element stamped by escribirInfoExportacion. That root
 * holds one or more serie elements built by agregarSerie, and the whole-rodeo path also adds the
 * sello_raza and mriendas sections. Every section pulls its rows through fresh table adapters
 * keyed by the id_rodeo given to the constructor or by ids read from earlier rows.
 * codificarArchivo reopens the file only after the writer's using block has closed it, so those
 * two calls must keep that order.
 */
#region

using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using pelrero.rodeo;

#endregion

namespace pelrero.xml
{
    /// <summary>
    /// Holds one rodeo id for its whole life; every query keyed on the rodeo rather than on a
    /// series uses that field, so one instance exports one rodeo, either whole or one series at a
    /// time.
    /// </summary>
    internal class XMLExportar
    {
        /// <summary>
        /// Shared by the XML writer, the reader that loads the written file back and the byte
        /// conversion before base64, so all three agree on UTF-8; changing it changes both the file
        /// on disk and the bytes that get encoded.
        /// </summary>
        private Encoding XML_ENCODING = Encoding.UTF8;

        /// <summary>
        /// The -1 is replaced by the constructor, and every adapter call keyed on the rodeo reads
        /// this value.
        /// </summary>
        private int id_rodeo = -1;

        public XMLExportar(int id_rodeo)
        {
            this.id_rodeo = id_rodeo;
        }

        /// <summary>
        /// Writes the full rodeo XML and then turns the file into base64 in place; if the writing
        /// step throws, codificarArchivo is never reached and whatever the writer put on disk stays
        /// as plain text.
        /// </summary>
        public void exportarXMLRodeo(string ruta_archivo)
        {
            exportarXMLRodeo_(ruta_archivo);
            codificarArchivo(ruta_archivo);
        }

        /// <summary>
        /// Same two-step sequence for one series: the header fields come from the constructor's
        /// id_rodeo and the serie element from id_rodeo_serie.
        /// </summary>
        public void exportarXMLSerie(int id_rodeo_serie, string ruta_archivo)
        {
            exportarXMLSerie_(id_rodeo_serie, ruta_archivo);
            codificarArchivo(ruta_archivo);
        }

        /// <summary>
        /// Member names are written verbatim into the tipo_exp attribute by
        /// escribirInfoExportacion, so renaming one changes the exported text.
        /// </summary>
        public enum TIPO_EXPORT
        {
            TIPO_RODEO,
            TIPO_SERIE
        }

        /// <summary>
        /// The writer is in a using block, so an exception in the data lookups still closes the
        /// file; the encoding step does not run then. The root element is closed by hand and
        /// WriteEndDocument is not called.
        /// </summary>
        public void exportarXMLSerie_(int id_rodeo_serie, string ruta_archivo)
        {
            // The writer's constructor creates or overwrites the file at ruta_archivo before any
            // data is read.
            using (var tw = new XmlTextWriter(ruta_archivo, XML_ENCODING))
            {
                // Index 0 requires the lookup to return a row; an empty result throws here, before
                // anything is written to the file.
                var fila_rodeo = new pelreroDataSetTableAdapters.getRodeoTableAdapter()
                    .GetData(id_rodeo)[0];
                var fila_serie = new pelreroDataSetTableAdapters.getSerieTableAdapter()
                    .GetData(id_rodeo_serie)[0];
                // Comenzamos el XML
                tw.WriteStartDocument();
                // Indicamos que queremos un texto bonito
                // bonito quiere decir con indentación y saltos de linea
                tw.Formatting = Formatting.Indented;
                // Both export types share this root name and differ in its tipo_exp attribute and
                // in the child elements that follow.
                tw.WriteStartElement("rodeo");
                // informacion de exportacion
                escribirInfoExportacion(tw, TIPO_EXPORT.TIPO_SERIE);
                tw.WriteElementString("id_rodeo", fila_rodeo.id_rodeo.ToString());
                tw.WriteElementString("tipo_rodeo", fila_rodeo.tipo_rodeo.ToString());
                // The series export keeps start date and time in one element in yyyyMMdd HH:mm
                // form, while the rodeo export splits them into fecha_inicio and hora_inicio.
                tw.WriteElementString("fecha_inicio", fila_rodeo.fecha_inicio.ToString("yyyyMMdd HH:mm"));
                // Null columns are written as empty elements rather than omitted, so each field is
                // always present; the same pattern runs through the rest of the file.
                tw.WriteElementString("id_asociacion", fila_rodeo.Isid_asociacionNull()
                    ? ""
                    : fila_rodeo.id_asociacion.ToString());
                tw.WriteElementString("id_club", fila_rodeo.Isid_clubNull() ? "" : fila_rodeo.id_club.ToString());
                tw.WriteStartElement("series");
                // Fixed at 1 because this path writes exactly one serie.
                tw.WriteAttributeString("cantidad", "1");
                agregarSerie(tw, fila_serie, fila_rodeo);
                // Closes series; the next call closes the rodeo root.
                tw.WriteEndElement();
                tw.WriteEndElement();
                //Volcamos todo lo que queda en el XmlTextWriter al archivo
                tw.Flush();
                // The file is fully closed here, before the caller goes on to codificarArchivo and
                // reopens it for reading.
                tw.Close();
            }
        }

        /// <summary>
        /// Adds three attributes to whatever element is open, so it must be called right after
        /// WriteStartElement and before any child or text, the only place XmlTextWriter accepts
        /// attributes. fecha_export is the local clock at export time in yyyyMMdd HH:mm form.
        /// appversion is the four-part version of the executing assembly.
        /// </summary>
        private void escribirInfoExportacion(XmlTextWriter xWriter, TIPO_EXPORT tipo)
        {
            xWriter.WriteAttributeString("tipo_exp", tipo.ToString());
            xWriter.WriteAttributeString("fecha_export", DateTime.Now.ToString("yyyyMMdd HH:mm"));
            xWriter.WriteAttributeString("appversion",
                Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        /// <summary>
        /// Rewrites the exported file as base64. It reads the whole XML text, turns it back into
        /// UTF-8 bytes and converts them with a line break every 76 characters. That text goes to
        /// ruta_archivo plus ".temp", then the original is deleted and the temp file is moved into
        /// its name, leaving one base64 block instead of readable XML.
        /// </summary>
        private void codificarArchivo(string ruta_archivo)
        {
            // The temp name sits beside the original, so the final move stays in the same
            // directory.
            var archivo_temporal = ruta_archivo + ".temp";
            // Opened outside the using block; this stream and its reader are closed by the
            // explicit Close calls inside it.
            var fs_old = new FileStream(ruta_archivo, FileMode.Open, FileAccess.Read);
            var sr_old = new StreamReader(fs_old, XML_ENCODING);

            // durante la escritura, si hay excepcion el archivo no se cerrara... y no se podra eliminar
            using (var fs_new = new FileStream(archivo_temporal, FileMode.OpenOrCreate, FileAccess.Write))
            {
                var sw = new StreamWriter(fs_new, XML_ENCODING);

                // OpenOrCreate does not truncate, so a leftover .temp from an earlier run would
                // keep trailing bytes; SetLength(0) empties it before writing.
                fs_new.SetLength(0);
                // ReadToEnd loads the whole document into memory; the StreamReader decodes it as
                // UTF-8 and skips a leading byte order mark if present.
                var stringFromFileStream = sr_old.ReadToEnd();

                // Base64 output uses only ASCII characters, so writing it through a UTF-8
                // StreamWriter stores one byte per character; for example the three bytes of "abc"
                // become the four characters YWJj.
                var texto_base64 = Convert.ToBase64String(XML_ENCODING.GetBytes(stringFromFileStream),
                    Base64FormattingOptions.InsertLineBreaks);

                sw.WriteLine(texto_base64);
                // The source reader and stream are closed before the delete below, which needs the
                // file released; sw.Close flushes the buffered base64 text to the temp file.
                sr_old.Close();
                fs_old.Close();
                sw.Close();
                fs_new.Close();
            }

            // File.Move throws when the destination already exists, so the original is removed
            // first.
            if (File.Exists(ruta_archivo))
            {
                File.Delete(ruta_archivo);
            }

            File.Move(archivo_temporal, ruta_archivo);
        }


        /// <summary>
        /// Writes the whole-rodeo document: the rodeo row's header fields, the sello_raza and
        /// mriendas sections, then one serie per row of listaSeriesRodeo, each re-read through
        /// getSerie by its id_rodeo_serie.
        /// </summary>
        private void exportarXMLRodeo_(string ruta_archivo)
        {
            using (var tw = new XmlTextWriter(ruta_archivo, XML_ENCODING))
            {
                var fila_rodeo = new pelreroDataSetTableAdapters.getRodeoTableAdapter()
                    .GetData(id_rodeo)[0];
                // Taken from the fetched row; it fills the id_rodeo element and keys the series
                // list below.
                var id_rodeo_aux = fila_rodeo.id_rodeo;
                // Comenzamos el XML
                tw.WriteStartDocument();
                // Indicamos que queremos un texto bonito
                // bonito quiere decir con indentación y saltos de linea
                tw.Formatting = Formatting.Indented;
                tw.WriteStartElement("rodeo");

                // informacion de exportacion
                escribirInfoExportacion(tw, TIPO_EXPORT.TIPO_RODEO);

                // Only this export writes glosa_rodeo, taken from the glosaTipoRodeo column.
                tw.WriteElementString("glosa_rodeo", fila_rodeo.glosaTipoRodeo);
                tw.WriteElementString("id_rodeo", id_rodeo_aux.ToString());
                tw.WriteElementString("id_club", fila_rodeo.Isid_clubNull() ? "" : fila_rodeo.id_club.ToString());
                tw.WriteElementString("id_asociacion", fila_rodeo.Isid_asociacionNull()
                    ? ""
                    : fila_rodeo.id_asociacion.ToString());
                tw.WriteElementString("id_sistema_rodeo", fila_rodeo.id_sistema_rodeo.ToString());
                tw.WriteElementString("delegado", fila_rodeo.IsdelegadoNull() ? "" : fila_rodeo.delegado);
                tw.WriteElementString("rut_jurado", fila_rodeo.Isrut_juradoNull()
                    ? ""
                    : fila_rodeo.rut_jurado.ToString());
                tw.WriteElementString("dv_jurado", fila_rodeo.Isdv_juradoNull() ? "" : fila_rodeo.dv_jurado);
                tw.WriteElementString("secretario", fila_rodeo.IssecretarioNull() ? "" : fila_rodeo.secretario);

                // Written as the raw number; agregarSerie maps the same value through
                // Rodeo.getTipoRodeo to choose how many animals count.
                tw.WriteElementString("tipo_rodeo", fila_rodeo.tipo_rodeo.ToString());
                tw.WriteElementString("jurado", fila_rodeo.IsjuradoNull() ? "" : fila_rodeo.jurado);
                tw.WriteElementString("fecha_termino", fila_rodeo.fecha_termino.ToString("yyyyMMdd"));
                tw.WriteElementString("hora_termino", fila_rodeo.fecha_termino.ToString("HH:mm"));
                tw.WriteElementString("fecha_inicio", fila_rodeo.fecha_inicio.ToString("yyyyMMdd"));
                tw.WriteElementString("hora_inicio", fila_rodeo.fecha_inicio.ToString("HH:mm"));

                // estos dos sellos de raza si se exportan.. si no siempre saldra cerrado el sistema rodeo.
                agregarSelloDeRaza(tw);
                // Must come after the header fields and before series so the sections appear in
                // this order inside the root.
                agregarMovimientoRienda(tw);

                // series
                tw.WriteStartElement("series");
                var d_series = new pelreroDataSetTableAdapters.listaSeriesRodeoTableAdapter();
                var tabla_series_copy = d_series.GetData(id_rodeo_aux);
                // The count comes from the series list itself, so it matches the serie elements
                // the loop writes, one per list row.
                tw.WriteAttributeString("cantidad", tabla_series_copy.Count.ToString());
                for (var i = 0; i < tabla_series_copy.Count; i++)
                {
                    var row = tabla_series_copy[i];
                    // Each list row is re-read through getSerie so agregarSerie receives the same
                    // row type as in the single-series export; the lookup must return at least one
                    // row.
                    var fila_serie = new pelreroDataSetTableAdapters.getSerieTableAdapter()
                        .GetData(row.id_rodeo_serie)[0];
                    agregarSerie(tw, fila_serie, fila_rodeo);
                }

                tw.WriteEndElement();


                // WriteEndDocument closes every element still open, here the rodeo root, so no
                // separate WriteEndElement is needed for it.
                tw.WriteEndDocument();
                //Volcamos todo lo que queda en el XmlTextWriter al archivo
                tw.Flush();
                tw.Close();
            }
        }

        /// <summary>
        /// Always writes a sello_raza element, left empty when the rodeo has no seal row; otherwise
        /// only the first row is used. The rider comes from getSocio by id_jinete_sello_raza and
        /// the horse from getCaballo by codigo_caballo_sello_raza, each taking row 0, so both
        /// lookups must find a match.
        /// </summary>
        private void agregarSelloDeRaza(XmlTextWriter xWriter)
        {
            xWriter.WriteStartElement("sello_raza");
            var tabla = new pelreroDataSetTableAdapters.getSelloRazaTableAdapter()
                .GetData(id_rodeo);
            if (tabla.Rows.Count > 0)
            {
                var fila = tabla[0];
                xWriter.WriteElementString("jurado", fila.Isjurado_sello_razaNull() ? "" : fila.jurado_sello_raza);
                xWriter.WriteElementString("rut_jurado", fila.Isrut_jurado_sello_razaNull()
                    ? ""
                    : fila.rut_jurado_sello_raza.ToString());
                xWriter.WriteElementString("dv_jurado", fila.Isdv_jurado_sello_razaNull()
                    ? ""
                    : fila.dv_jurado_sello_raza);

                // This jinete block carries the same fields as the one written for each corredor
                // in agregarMovimientoRienda.
                xWriter.WriteStartElement("jinete");
                var d_socios =
                    new pelreroDataSetTableAdapters.getSocioTableAdapter();
                var d_caballos =
                    new pelreroDataSetTableAdapters.getCaballoTableAdapter();
                var tabla_jinete = d_socios.GetData(fila.id_jinete_sello_raza);
                xWriter.WriteElementString("nombre", tabla_jinete[0].nombre);
                xWriter.WriteElementString("apellido1", tabla_jinete[0].apellido1);
                xWriter.WriteElementString("apellido2", tabla_jinete[0].apellido2);
                xWriter.WriteElementString("rut_jinete", tabla_jinete[0].rut.ToString());
                xWriter.WriteElementString("dv_jinete", tabla_jinete[0].dv);
                xWriter.WriteElementString("id_club", tabla_jinete[0].id_club.ToString());
                xWriter.WriteElementString("id_sexo", tabla_jinete[0].id_sexo.ToString());
                xWriter.WriteElementString("numero_socio", tabla_jinete[0].numero_socio);
                xWriter.WriteElementString("tipo_corredor", tabla_jinete[0].Istipo_corredorNull()
                    ? ""
                    : tabla_jinete[0].tipo_corredor);
                xWriter.WriteEndElement();

                xWriter.WriteStartElement("caballo");
                var tabla_caballo = d_caballos.GetData(fila.codigo_caballo_sello_raza);
                xWriter.WriteElementString("codigo", tabla_caballo[0].codigo);
                xWriter.WriteElementString("nombre", tabla_caballo[0].IsnombreNull()
                    ? ""
                    : tabla_caballo[0].nombre);
                xWriter.WriteElementString("id_sexo", tabla_caballo[0].id_sexo.ToString());
                xWriter.WriteElementString("criadero", tabla_caballo[0].IscriaderoNull()
                    ? ""
                    : tabla_caballo[0].criadero);
                xWriter.WriteElementString("propietario", tabla_caballo[0].IspropietarioNull()
                    ? ""
                    : tabla_caballo[0].propietario);
                xWriter.WriteElementString("corral", tabla_caballo[0].IscorralNull()
                    ? ""
                    : tabla_caballo[0].corral);
                xWriter.WriteEndElement();
            }

            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Walks every type from prm_tipo_mrienda and writes an mrienda element only for types that
        /// have a record for this rodeo, using just the first such record. Inside it, every runner
        /// is written with rider, horse and optional scores, each fetched by its own adapter call,
        /// so the number of queries grows with the number of runners.
        /// </summary>
        private void agregarMovimientoRienda(XmlTextWriter xWriter)
        {
            // Created once and reused for the lookup of every type.
            var d_mrienda = new pelreroDataSetTableAdapters.getMovimientoRiendaTableAdapter();
            var tabla_mrienda =
                new pelreroDataSetTableAdapters.prm_tipo_mriendaTableAdapter().GetData();

            xWriter.WriteStartElement("mriendas");
            // Types without a record produce nothing, so mriendas is always written but can be
            // empty.
            foreach (var fila_tipo_mrienda in tabla_mrienda)
            {
                var tabla = d_mrienda.GetData(id_rodeo, fila_tipo_mrienda.id_tipo_mrienda);
                if (tabla.Rows.Count > 0)
                {
                    xWriter.WriteStartElement("mrienda");
                    var fila = tabla[0];
                    // Keys the runner list below.
                    var id_mrienda = fila.id_rodeo_mrienda;
                    xWriter.WriteElementString("cerrada", fila.cerrada ? "1" : "0");
                    xWriter.WriteElementString("id_tipo_mrienda", fila.id_tipo_mrienda.ToString());
                    xWriter.WriteElementString("delegado", fila.IsdelegadoNull() ? "" : fila.delegado);
                    xWriter.WriteElementString("jurado", fila.IsjuradoNull() ? "" : fila.jurado);
                    xWriter.WriteElementString("rut_jurado", fila.Isrut_juradoNull()
                        ? ""
                        : fila.rut_jurado.ToString());
                    xWriter.WriteElementString("dv_jurado", fila.Isdv_juradoNull() ? "" : fila.dv_jurado);
                    xWriter.WriteElementString("jurado2", fila.Isjurado2Null() ? "" : fila.jurado2);
                    xWriter.WriteElementString("rut_jurado2", fila.Isrut_jurado2Null()
                        ? ""
                        : fila.rut_jurado2.ToString());
                    xWriter.WriteElementString("dv_jurado2", fila.Isdv_jurado2Null() ? "" : fila.dv_jurado2);
                    xWriter.WriteElementString("secretario", fila.IssecretarioNull() ? "" : fila.secretario);
                    // Unlike the other date forms in this file, this one is yyyyMMddTHH:mm:ss,
                    // with T copied literally and seconds included.
                    xWriter.WriteElementString("fecha",
                        fila.IsfechaNull() ? "" : fila.fecha.ToString("yyyyMMddTHH:mm:ss"));

                    xWriter.WriteStartElement("corredores");
                    var tablaCorredores =
                        new pelreroDataSetTableAdapters.listaCorredoresTableAdapter().GetData(id_mrienda);
                    // cantidad equals the number of corredor elements the loop writes, one per
                    // row.
                    xWriter.WriteAttributeString("cantidad", tablaCorredores.Count.ToString());
                    var d_socios =
                        new pelreroDataSetTableAdapters.getSocioTableAdapter();
                    var d_caballos =
                        new pelreroDataSetTableAdapters.getCaballoTableAdapter();
                    foreach (pelreroDataSet.listaCorredoresRow r_corredor in tablaCorredores.Rows)
                    {
                        xWriter.WriteStartElement("corredor");
                        xWriter.WriteElementString("id_rodeo_mrienda_jinete",
                            r_corredor.id_rodeo_mrienda_jinete.ToString());
                        xWriter.WriteElementString("id_jinete", r_corredor.jinete.ToString());
                        xWriter.WriteElementString("codigo_animal", r_corredor.codigo_animal);
                        // Booleans are written as 1 or 0 throughout the export.
                        xWriter.WriteElementString("retirado", r_corredor.retirado ? "1" : "0");
                        xWriter.WriteElementString("orden", r_corredor.orden.ToString());

                        // datos de la persona, evitando posible error anterior de asociacion de juez con key erronea
                        xWriter.WriteStartElement("jinete");
                        // Rider details are re-read from getSocio by the runner's jinete id
                        // instead of being taken from the runner row; row 0 must exist.
                        var tabla_jinete = d_socios.GetData(r_corredor.jinete);
                        xWriter.WriteElementString("nombre", tabla_jinete[0].nombre);
                        xWriter.WriteElementString("apellido1", tabla_jinete[0].apellido1);
                        xWriter.WriteElementString("apellido2", tabla_jinete[0].apellido2);
                        xWriter.WriteElementString("rut_jinete", tabla_jinete[0].rut.ToString());
                        xWriter.WriteElementString("dv_jinete", tabla_jinete[0].dv);
                        xWriter.WriteElementString("id_club", tabla_jinete[0].id_club.ToString());
                        xWriter.WriteElementString("id_sexo", tabla_jinete[0].id_sexo.ToString());
                        xWriter.WriteElementString("numero_socio", tabla_jinete[0].numero_socio);
                        xWriter.WriteElementString("tipo_corredor", tabla_jinete[0].Istipo_corredorNull()
                            ? ""
                            : tabla_jinete[0].tipo_corredor);
                        xWriter.WriteEndElement();

                        // datos del caballo
                        xWriter.WriteStartElement("caballo");
                        // Horse details come from getCaballo by codigo_animal; row 0 must exist.
                        var tabla_caballo = d_caballos.GetData(r_corredor.codigo_animal);
                        xWriter.WriteElementString("codigo", tabla_caballo[0].codigo);
                        xWriter.WriteElementString("nombre", tabla_caballo[0].IsnombreNull()
                            ? ""
                            : tabla_caballo[0].nombre);
                        xWriter.WriteElementString("id_sexo", tabla_caballo[0].id_sexo.ToString());
                        xWriter.WriteElementString("criadero", tabla_caballo[0].IscriaderoNull()
                            ? ""
                            : tabla_caballo[0].criadero);
                        xWriter.WriteElementString("propietario", tabla_caballo[0].IspropietarioNull()
                            ? ""
                            : tabla_caballo[0].propietario);
                        xWriter.WriteElementString("corral", tabla_caballo[0].IscorralNull()
                            ? ""
                            : tabla_caballo[0].corral);
                        xWriter.WriteEndElement();

                        // puntajes del jinete
                        xWriter.WriteStartElement("puntajes");
                        var c_puntajesCorredor =
                            new pelreroDataSetTableAdapters.getPuntajesCorredorTableAdapter().GetData(
                                r_corredor.id_rodeo_mrienda_jinete);
                        // The puntajes element is always written but stays empty when the runner
                        // has no score row; only the first row is used.
                        if (c_puntajesCorredor.Rows.Count > 0)
                        {
                            var r_puntajesCorredor = c_puntajesCorredor[0];
                            xWriter.WriteElementString("id_rodeo_mrienda_jinete",
                                r_corredor.id_rodeo_mrienda_jinete.ToString());

                            // Each score is written empty when null, so a puntajes element that
                            // has a row always carries all nine score elements after the id.
                            xWriter.WriteElementString("morfologia", r_puntajesCorredor.IsmorfologiaNull()
                                ? ""
                                : r_puntajesCorredor.morfologia.ToString());
                            xWriter.WriteElementString("andares", r_puntajesCorredor.IsandaresNull()
                                ? ""
                                : r_puntajesCorredor.andares.ToString());
                            xWriter.WriteElementString("entrada", r_puntajesCorredor.IsentradaNull()
                                ? ""
                                : r_puntajesCorredor.entrada.ToString());
                            xWriter.WriteElementString("troya", r_puntajesCorredor.IstroyaNull()
                                ? ""
                                : r_puntajesCorredor.troya.ToString());
                            xWriter.WriteElementString("ocho", r_puntajesCorredor.IsochoNull()
                                ? ""
                                : r_puntajesCorredor.ocho.ToString());
                            xWriter.WriteElementString("volapie", r_puntajesCorredor.IsvolapieNull()
                                ? ""
                                : r_puntajesCorredor.volapie.ToString());
                            xWriter.WriteElementString("vueltas", r_puntajesCorredor.IsvueltasNull()
                                ? ""
                                : r_puntajesCorredor.vueltas.ToString());
                            xWriter.WriteElementString("desmontar", r_puntajesCorredor.IsdesmontarNull()
                                ? ""
                                : r_puntajesCorredor.desmontar.ToString());
                            xWriter.WriteElementString("retroceder", r_puntajesCorredor.IsretrocederNull()
                                ? ""
                                : r_puntajesCorredor.retroceder.ToString());
                        }

                        xWriter.WriteEndElement();


                        // Closes corredor; the two calls after the loop close corredores and then
                        // mrienda.
                        xWriter.WriteEndElement();
                    }

                    xWriter.WriteEndElement();

                    xWriter.WriteEndElement();
                }
            }

            // Closes mriendas.
            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one serie element: the series' own fields, then every collera with its place, two
        /// jinete elements each holding a caballo, and its score rows filtered by how many animals
        /// count for the series. fila_rodeo is used only for the rodeo type that feeds that animal
        /// count.
        /// </summary>
        private void agregarSerie(XmlTextWriter xWriter, pelreroDataSet.getSerieRow fila_serie,
            pelreroDataSet.getRodeoRow fila_rodeo)
        {
            // serie
            var d_num_clasificantes =
                new pelreroDataSetTableAdapters.getNumCollerasClasificantesTableAdapter();
            // Row 0 must exist; its numCollerasClasificantes is the cut-off used to blank places
            // below.
            var tabla_numCollerasClasificantes =
                d_num_clasificantes.GetData(fila_serie.id_rodeo_serie);
            // Loaded once per series and searched for each collera with DataTable.Select.
            var tabla_resultadosSerie =
                new pelreroDataSetTableAdapters.listaResutadosFinalesSerieTableAdapter().GetData(
                    fila_serie.id_rodeo_serie);

            var num_clasificantes = 0;
            var lugar_aux = 0;

            num_clasificantes = tabla_numCollerasClasificantes[0].numCollerasClasificantes;
            xWriter.WriteStartElement("serie");
            xWriter.WriteElementString("id_rodeo_serie", fila_serie.id_rodeo_serie.ToString());
            xWriter.WriteElementString("delegado", fila_serie.IsdelegadoNull() ? "" : fila_serie.delegado);

            xWriter.WriteElementString("dv_jurado", fila_serie.Isdv_juradoNull() ? "" : fila_serie.dv_jurado);

            xWriter.WriteElementString("fecha_termino",
                fila_serie.Isfecha_hora_finalizacionNull()
                    ? ""
                    : fila_serie.fecha_hora_finalizacion.ToString("yyyyMMdd"));
            xWriter.WriteElementString("hora_termino",
                fila_serie.Isfecha_hora_finalizacionNull()
                    ? ""
                    : fila_serie.fecha_hora_finalizacion.ToString("HH:mm"));

            xWriter.WriteElementString("fecha_inicio",
                fila_serie.Isfecha_hora_inicioNull() ? "" : fila_serie.fecha_hora_inicio.ToString("yyyyMMdd"));
            xWriter.WriteElementString("hora_inicio",
                fila_serie.Isfecha_hora_inicioNull() ? "" : fila_serie.fecha_hora_inicio.ToString("HH:mm"));

            xWriter.WriteElementString("premios_serie",
                fila_serie.Ispremios_serieNull() ? "" : fila_serie.premios_serie.ToString());
            xWriter.WriteElementString("id_serie", fila_serie.id_serie.ToString());

            xWriter.WriteElementString("jurado", fila_serie.IsjuradoNull() ? "" : fila_serie.jurado);
            xWriter.WriteElementString("rut_jurado", fila_serie.Isrut_juradoNull()
                ? ""
                : fila_serie.rut_jurado.ToString());
            xWriter.WriteElementString("secretario", fila_serie.IssecretarioNull() ? "" : fila_serie.secretario);

            xWriter.WriteElementString("sorteos", fila_serie.IssorteosNull() ? "" : fila_serie.sorteos.ToString());
            xWriter.WriteElementString("cerrada", fila_serie.cerrada ? "1" : "0");

            // Kept in a local because it picks both the counting rule and the row filter for
            // scores further down.
            var corre_desempate = fila_serie.corre_desempate;
            xWriter.WriteElementString("corre_desempate", corre_desempate ? "1" : "0");

            //es un desempate corrido y no con colleras
            xWriter.WriteElementString("desempate_corrido", fila_serie.desempate_corrido ? "1" : "0");

            //no se puede inscribir mas de una COLLERA. SE DEJO."corren_todas_colleras" PARA EFECTOS DE BASE DE DATOS
            xWriter.WriteElementString("corren_todas_colleras", fila_serie.corren_todas_colleras ? "1" : "0");

            xWriter.WriteStartElement("colleras");

            var tabla_collera =
                new pelreroDataSetTableAdapters.listaCollerasSerieRodeoTableAdapter().GetData(
                    fila_serie.id_rodeo_serie);
            // Created once and reused for both riders of every collera.
            var d_socios = new pelreroDataSetTableAdapters.getSocioTableAdapter();
            // cantidad matches the number of collera elements the loop writes.
            xWriter.WriteAttributeString("cantidad", tabla_collera.Count.ToString());
            for (var i = 0; i < tabla_collera.Count; i++)
            {
                var r_collera = tabla_collera[i];
                var id_collera_serie = r_collera.id_rodeo_serie_collera;
                xWriter.WriteStartElement("collera");
                xWriter.WriteElementString("id_rodeo_serie_collera", id_collera_serie.ToString());

                try
                {
                    // Select returns the matching rows as an array, and GetValue(0) throws when
                    // none match. A place beyond the qualifier count is also blanked: with
                    // num_clasificantes 4, lugar 3 is written as 3 and lugar 5 as empty.
                    lugar_aux = ((pelreroDataSet.listaResutadosFinalesSerieRow) tabla_resultadosSerie
                        .Select("id_rodeo_serie_collera=" + id_collera_serie).GetValue(0)).lugar;
                    if (lugar_aux > num_clasificantes)
                    {
                        xWriter.WriteElementString("lugar", "");
                    }
                    else
                    {
                        xWriter.WriteElementString("lugar", lugar_aux.ToString());
                    }
                }
                catch
                {
                    // Any exception from the lookup or the cast ends here, so a collera without a
                    // result row still gets an empty lugar element.
                    xWriter.WriteElementString("lugar", "");
                }

                xWriter.WriteElementString("puntaje_deportivo",
                    r_collera.Ispuntaje_deportivoNull() ? "" : r_collera.puntaje_deportivo.ToString());
                xWriter.WriteElementString("orden", r_collera.IsordenNull() ? "" : r_collera.orden.ToString());
                xWriter.WriteElementString("invitada", r_collera.invitada ? "1" : "0");
                xWriter.WriteElementString("jinete_mano", r_collera.jinete_mano.ToString());
                xWriter.WriteElementString("clasificado_id_serie", r_collera.Isclasificado_id_serieNull()
                    ? ""
                    : r_collera.clasificado_id_serie.ToString());
                xWriter.WriteElementString("corral_criadero", r_collera.Iscorral_criaderoNull()
                    ? ""
                    : r_collera.corral_criadero);
                xWriter.WriteElementString("retirada", r_collera.IsretiradaNull()
                    ? ""
                    : r_collera.retirada);
                xWriter.WriteElementString("corre_por_premios", r_collera.corre_por_premios ? "1" : "0");
                xWriter.WriteElementString("corrio_ultimo_animal", r_collera.corrio_ultimo_animal ? "1" : "0");
                xWriter.WriteElementString("extra_campeones", r_collera.extra_campeones ? "1" : "0");

                xWriter.WriteStartElement("jinetes");
                xWriter.WriteStartElement("jinete");
                // Rider data is split: name, club, sex, member number and type come from getSocio
                // by id_socio1, while rut and dv come from the collera row's own columns.
                xWriter.WriteElementString("id_jinete", r_collera.id_socio1.ToString());
                var tabla_jinete = d_socios.GetData(r_collera.id_socio1);
                xWriter.WriteElementString("nombre", tabla_jinete[0].nombre);
                xWriter.WriteElementString("apellido1", tabla_jinete[0].apellido1);
                xWriter.WriteElementString("apellido2", tabla_jinete[0].apellido2);
                xWriter.WriteElementString("rut_jinete", r_collera.num_rut1.ToString());
                xWriter.WriteElementString("dv_jinete", r_collera.dv1);
                xWriter.WriteElementString("id_club", tabla_jinete[0].id_club.ToString());
                xWriter.WriteElementString("id_sexo", tabla_jinete[0].id_sexo.ToString());
                xWriter.WriteElementString("numero_socio", tabla_jinete[0].numero_socio);
                xWriter.WriteElementString("tipo_corredor", tabla_jinete[0].Istipo_corredorNull()
                    ? ""
                    : tabla_jinete[0].tipo_corredor);
                // caballo opens inside this jinete, so each rider element carries its own horse,
                // and the horse fields come from the collera row rather than from getCaballo.
                xWriter.WriteStartElement("caballo");
                xWriter.WriteElementString("codigo", r_collera.cod_caballo1);
                xWriter.WriteElementString("nombre", r_collera.Isnombre_animal1Null()
                    ? ""
                    : r_collera.nombre_animal1);
                xWriter.WriteElementString("id_sexo", r_collera.id_sexo1.ToString());
                xWriter.WriteElementString("criadero", r_collera.Iscriadero_animal1Null()
                    ? ""
                    : r_collera.criadero_animal1);
                xWriter.WriteElementString("propietario", r_collera.Ispropietario_animal1Null()
                    ? ""
                    : r_collera.propietario_animal1);
                xWriter.WriteElementString("corral", r_collera.Iscorral_animal1Null()
                    ? ""
                    : r_collera.corral_animal1);
                // Closes caballo; the next call closes the first jinete.
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();

                // Second rider and horse, same layout, keyed by the columns ending in 2.
                xWriter.WriteStartElement("jinete");
                xWriter.WriteElementString("id_jinete", r_collera.id_socio2.ToString());
                var tabla_jinete2 = d_socios.GetData(r_collera.id_socio2);
                xWriter.WriteElementString("nombre", tabla_jinete2[0].nombre);
                xWriter.WriteElementString("apellido1", tabla_jinete2[0].apellido1);
                xWriter.WriteElementString("apellido2", tabla_jinete2[0].apellido2);
                xWriter.WriteElementString("rut_jinete", r_collera.num_rut2.ToString());
                xWriter.WriteElementString("dv_jinete", r_collera.dv2);
                xWriter.WriteElementString("id_club", tabla_jinete2[0].id_club.ToString());
                xWriter.WriteElementString("id_sexo", tabla_jinete2[0].id_sexo.ToString());
                xWriter.WriteElementString("numero_socio", tabla_jinete2[0].numero_socio);
                xWriter.WriteElementString("tipo_corredor", tabla_jinete2[0].Istipo_corredorNull()
                    ? ""
                    : tabla_jinete2[0].tipo_corredor);
                xWriter.WriteStartElement("caballo");
                xWriter.WriteElementString("codigo", r_collera.cod_caballo2);
                xWriter.WriteElementString("nombre", r_collera.Isnombre_animal2Null()
                    ? ""
                    : r_collera.nombre_animal2);
                xWriter.WriteElementString("id_sexo", r_collera.id_sexo2.ToString());
                xWriter.WriteElementString("criadero", r_collera.Iscriadero_animal2Null()
                    ? ""
                    : r_collera.criadero_animal2);
                xWriter.WriteElementString("propietario", r_collera.Ispropietario_animal2Null()
                    ? ""
                    : r_collera.propietario_animal2);
                xWriter.WriteElementString("corral", r_collera.Iscorral_animal2Null()
                    ? ""
                    : r_collera.corral_animal2);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();

                // Closes jinetes.
                xWriter.WriteEndElement();

                // puntajes
                xWriter.WriteStartElement("puntajes");
                // All score rows of the collera, one per animal run; the filter below decides
                // which ones are written.
                var tabla_puntajes =
                    new pelreroDataSetTableAdapters.getPuntajesColleraTableAdapter().GetData(id_collera_serie);

                // These three depend only on the series and the rodeo, so they are the same for
                // every collera; the (bool) cast unboxes the query result, which must therefore be
                // a boolean.
                var tipo_serie = Serie.getTipoSerie(fila_serie.id_serie);
                var tipo_rodeo = Rodeo.getTipoRodeo(fila_rodeo.tipo_rodeo);
                var serie_corre_tercer_animal =
                    (bool) new pelreroDataSetTableAdapters.QueriesTableAdapter().serieCorreTercerAnimal(
                        fila_serie.id_rodeo_serie);
                var max_animales_serie = 0;


                // Works out which animal number counts as the last one: champions series always 4;
                // otherwise a complete rodeo 4, a qualifying rodeo 3, any other 3 when the series
                // runs a third animal and 2 when it does not.
                if (tipo_serie != TIPO_SERIE.CAMPEONES)
                {
                    if (serie_corre_tercer_animal)
                    {
                        max_animales_serie = 3;
                    }

                    switch (tipo_rodeo)
                    {
                        case TIPO_RODEO.COMPLETO:
                            max_animales_serie = 4;
                            break;
                        default:
                            if (Rodeo.esClasificatorio(tipo_rodeo))
                            {
                                max_animales_serie = 3;
                            }
                            else if (!serie_corre_tercer_animal)
                            {
                                max_animales_serie = 2;
                            }

                            break;
                    }
                }
                else
                {
                    max_animales_serie = 4;
                }


                // Counts the animals the collera is taken to have run; it is written as the
                // animales_corridos attribute.
                var total_animales_corrieron = 0;
                if (corre_desempate)
                {
                    // In a tie-break series, a team that has not yet run the last animal but
                    // already holds exactly max_animales_serie score rows counts one animal fewer,
                    // since that row is a placeholder; e.g. 3 rows, max_animales_serie 3,
                    // corrio_ultimo_animal false gives 2.
                    if (!r_collera.corrio_ultimo_animal && tabla_puntajes.Count == max_animales_serie)
                    {
                        total_animales_corrieron = tabla_puntajes.Count - 1;
                    }
                    else
                    {
                        total_animales_corrieron = tabla_puntajes.Count;
                    }
                }
                else
                {
                    if (!r_collera.corrio_ultimo_animal && tabla_puntajes.Count == max_animales_serie)
                    {
                        // Same rule as the tie-break branch, but rows whose animal_corrido is 'E'
                        // are left out of the count first; e.g. 3 rows with one 'E' and
                        // max_animales_serie 3 gives 2 - 1 = 1.
                        total_animales_corrieron = tabla_puntajes.Select("animal_corrido <> 'E'").Length - 1;
                    }
                    else
                    {
                        total_animales_corrieron = tabla_puntajes.Select("animal_corrido <> 'E'").Length;
                    }
                }

                // Written on puntajes before any child, the only point where the writer accepts an
                // attribute.
                xWriter.WriteAttributeString("animales_corridos", total_animales_corrieron.ToString());


                // A row is written when the series runs a tie-break or its animal_corrido is not
                // 'E', and also the collera has run its last animal or the row is not the one
                // numbered max_animales_serie. For example, max_animales_serie 3,
                // corrio_ultimo_animal false and rows 1, 2 and 3 without 'E' give puntaje elements
                // for 1 and 2, matching animales_corridos 2.
                for (var j = 0; j < tabla_puntajes.Count; j++)
                {
                    var puntajes_row = tabla_puntajes[j];
                    if (corre_desempate || puntajes_row.animal_corrido != "E")
                    {
                        // animal_corrido is text, so it is compared with the count's decimal
                        // string, "3" for 3.
                        if ((r_collera.corrio_ultimo_animal || puntajes_row.animal_corrido != max_animales_serie.ToString()))
                        {
                            xWriter.WriteStartElement("puntaje");
                            xWriter.WriteElementString("id_rodeo_collera_serie_animal",
                                puntajes_row.id_rodeo_serie_collera_animal.ToString());
                            xWriter.WriteElementString("animal_corrido", puntajes_row.animal_corrido);
                            xWriter.WriteElementString("jinete_mano", puntajes_row.jinete_mano.ToString());
                            // Every score column is written empty when null, so each puntaje
                            // carries the same set of child elements.
                            xWriter.WriteElementString("puntaje_total", puntajes_row.Ispuntaje_totalNull()
                                ? ""
                                : puntajes_row.puntaje_total.ToString());

                            xWriter.WriteElementString("punt_apinadero", puntajes_row.Ispunt_apinaderoNull()
                                ? ""
                                : puntajes_row.punt_apinadero.ToString());

                            xWriter.WriteElementString("punt_carrera1", puntajes_row.Ispunt_carrera1Null()
                                ? ""
                                : puntajes_row.punt_carrera1.ToString());
                            xWriter.WriteElementString("punt_carrera2", puntajes_row.Ispunt_carrera2Null()
                                ? ""
                                : puntajes_row.punt_carrera2.ToString());
                            xWriter.WriteElementString("punt_carrera3", puntajes_row.Ispunt_carrera3Null()
                                ? ""
                                : puntajes_row.punt_carrera3.ToString());
                            xWriter.WriteElementString("punt_carrera4", puntajes_row.Ispunt_carrera4Null()
                                ? ""
                                : puntajes_row.punt_carrera4.ToString());

                            xWriter.WriteElementString("punt_atajada1", puntajes_row.Ispunt_atajada1Null()
                                ? ""
                                : puntajes_row.punt_atajada1.ToString());
                            xWriter.WriteElementString("punt_atajada2", puntajes_row.Ispunt_atajada2Null()
                                ? ""
                                : puntajes_row.punt_atajada2.ToString());
                            xWriter.WriteElementString("punt_atajada3", puntajes_row.Ispunt_atajada3Null()
                                ? ""
                                : puntajes_row.punt_atajada3.ToString());

                            xWriter.WriteElementString("punt_apinadero1", puntajes_row.Ispunt_apinadero1Null()
                                ? ""
                                : puntajes_row.punt_apinadero1.ToString());
                            xWriter.WriteElementString("punt_apinadero2", puntajes_row.Ispunt_apinadero2Null()
                                ? ""
                                : puntajes_row.punt_apinadero2.ToString());
                            xWriter.WriteElementString("punt_apinadero3", puntajes_row.Ispunt_apinadero3Null()
                                ? ""
                                : puntajes_row.punt_apinadero3.ToString());

                            xWriter.WriteEndElement();
                        }
                    }
                }

                // Closes puntajes; the next call closes collera.
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
            }

            // Closes colleras; the next call closes serie.
            xWriter.WriteEndElement();
            xWriter.WriteEndElement();
        }
    }
}
