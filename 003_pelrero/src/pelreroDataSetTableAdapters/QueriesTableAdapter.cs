namespace pelrero.pelreroDataSetTableAdapters
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;

    public partial class QueriesTableAdapter : Component
    {
        [DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public virtual int actualizarCollera(int? id_collera, int? id_jinete1, int? id_jinete2, string cod_animal1, string cod_animal2, bool? invitada, int? jinete_mano, string corral_criadero, bool? corre_por_premios)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[0];
            if (id_collera.HasValue)
            {
                command.Parameters[1].Value = id_collera.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (id_jinete1.HasValue)
            {
                command.Parameters[2].Value = id_jinete1.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            if (id_jinete2.HasValue)
            {
                command.Parameters[3].Value = id_jinete2.Value;
            }
            else
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            if (cod_animal1 == null)
            {
                command.Parameters[4].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[4].Value = cod_animal1;
            }
            if (cod_animal2 == null)
            {
                command.Parameters[5].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[5].Value = cod_animal2;
            }
            if (invitada.HasValue)
            {
                command.Parameters[6].Value = invitada.Value;
            }
            else
            {
                command.Parameters[6].Value = DBNull.Value;
            }
            if (jinete_mano.HasValue)
            {
                command.Parameters[7].Value = jinete_mano.Value;
            }
            else
            {
                command.Parameters[7].Value = DBNull.Value;
            }
            if (corral_criadero == null)
            {
                command.Parameters[8].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[8].Value = corral_criadero;
            }
            if (corre_por_premios.HasValue)
            {
                command.Parameters[9].Value = corre_por_premios.Value;
            }
            else
            {
                command.Parameters[9].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
        public virtual int actualizarCorredor(int? id_rodeo_mrienda_jinete, int? id_jinete, string cod_animal)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[1];
            if (id_rodeo_mrienda_jinete.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_mrienda_jinete.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (id_jinete.HasValue)
            {
                command.Parameters[2].Value = id_jinete.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            if (cod_animal == null)
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[3].Value = cod_animal;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
        public virtual int actualizarFechaMRienda(int? id_rodeo_mrienda)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[2];
            if (id_rodeo_mrienda.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_mrienda.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public virtual int actualizarJineteMano(int? id_collera, int? jinete_mano)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[3];
            if (id_collera.HasValue)
            {
                command.Parameters[1].Value = id_collera.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (jinete_mano.HasValue)
            {
                command.Parameters[2].Value = jinete_mano.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
        public virtual int actualizarOrdenCollera(int? id_rodeo_serie_collera, int? orden)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[4];
            if (id_rodeo_serie_collera.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie_collera.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (orden.HasValue)
            {
                command.Parameters[2].Value = orden.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
        public virtual int actualizarOrdenCorredorMRienda(int? id_rodeo_mrienda_jinete, int? orden)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[5];
            if (id_rodeo_mrienda_jinete.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_mrienda_jinete.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (orden.HasValue)
            {
                command.Parameters[2].Value = orden.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
        public virtual int actualizarPuntajeAnimal(int? id_rodeo_serie_collera_animal, string animal_corrido, int? jinete_mano, int? puntaje_total, int? puntaje_apinadero, int? puntaje_carrera1, int? puntaje_carrera2, int? puntaje_carrera3, int? puntaje_atajada1, int? puntaje_atajada2, int? puntaje_atajada3, int? puntaje_carrera4, int? puntaje_apinadero1, int? puntaje_apinadero2, int? puntaje_apinadero3)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[6];
            if (id_rodeo_serie_collera_animal.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie_collera_animal.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (animal_corrido == null)
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[2].Value = animal_corrido;
            }
            if (jinete_mano.HasValue)
            {
                command.Parameters[3].Value = jinete_mano.Value;
            }
            else
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            if (puntaje_total.HasValue)
            {
                command.Parameters[4].Value = puntaje_total.Value;
            }
            else
            {
                command.Parameters[4].Value = DBNull.Value;
            }
            if (puntaje_apinadero.HasValue)
            {
                command.Parameters[5].Value = puntaje_apinadero.Value;
            }
            else
            {
                command.Parameters[5].Value = DBNull.Value;
            }
            if (puntaje_carrera1.HasValue)
            {
                command.Parameters[6].Value = puntaje_carrera1.Value;
            }
            else
            {
                command.Parameters[6].Value = DBNull.Value;
            }
            if (puntaje_carrera2.HasValue)
            {
                command.Parameters[7].Value = puntaje_carrera2.Value;
            }
            else
            {
                command.Parameters[7].Value = DBNull.Value;
            }
            if (puntaje_carrera3.HasValue)
            {
                command.Parameters[8].Value = puntaje_carrera3.Value;
            }
            else
            {
                command.Parameters[8].Value = DBNull.Value;
            }
            if (puntaje_atajada1.HasValue)
            {
                command.Parameters[9].Value = puntaje_atajada1.Value;
            }
            else
            {
                command.Parameters[9].Value = DBNull.Value;
            }
            if (puntaje_atajada2.HasValue)
            {
                command.Parameters[10].Value = puntaje_atajada2.Value;
            }
            else
            {
                command.Parameters[10].Value = DBNull.Value;
            }
            if (puntaje_atajada3.HasValue)
            {
                command.Parameters[11].Value = puntaje_atajada3.Value;
            }
            else
            {
                command.Parameters[11].Value = DBNull.Value;
            }
            if (puntaje_carrera4.HasValue)
            {
                command.Parameters[12].Value = puntaje_carrera4.Value;
            }
            else
            {
                command.Parameters[12].Value = DBNull.Value;
            }
            if (puntaje_apinadero1.HasValue)
            {
                command.Parameters[13].Value = puntaje_apinadero1.Value;
            }
            else
            {
                command.Parameters[13].Value = DBNull.Value;
            }
            if (puntaje_apinadero2.HasValue)
            {
                command.Parameters[14].Value = puntaje_apinadero2.Value;
            }
            else
            {
                command.Parameters[14].Value = DBNull.Value;
            }
            if (puntaje_apinadero3.HasValue)
            {
                command.Parameters[15].Value = puntaje_apinadero3.Value;
            }
            else
            {
                command.Parameters[15].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter")]
        public virtual int actualizarPuntajeEjercicio(int? id_rodeo_mrienda_jinete_ejercicio, int? id_rodeo_mrienda_jinete, int? morfologia, int? andares, int? entrada, int? troya, int? ocho, int? volapie, int? vueltas, int? desmontar, int? retroceder)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[7];
            if (id_rodeo_mrienda_jinete_ejercicio.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_mrienda_jinete_ejercicio.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (id_rodeo_mrienda_jinete.HasValue)
            {
                command.Parameters[2].Value = id_rodeo_mrienda_jinete.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            if (morfologia.HasValue)
            {
                command.Parameters[3].Value = morfologia.Value;
            }
            else
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            if (andares.HasValue)
            {
                command.Parameters[4].Value = andares.Value;
            }
            else
            {
                command.Parameters[4].Value = DBNull.Value;
            }
            if (entrada.HasValue)
            {
                command.Parameters[5].Value = entrada.Value;
            }
            else
            {
                command.Parameters[5].Value = DBNull.Value;
            }
            if (troya.HasValue)
            {
                command.Parameters[6].Value = troya.Value;
            }
            else
            {
                command.Parameters[6].Value = DBNull.Value;
            }
            if (ocho.HasValue)
            {
                command.Parameters[7].Value = ocho.Value;
            }
            else
            {
                command.Parameters[7].Value = DBNull.Value;
            }
            if (volapie.HasValue)
            {
                command.Parameters[8].Value = volapie.Value;
            }
            else
            {
                command.Parameters[8].Value = DBNull.Value;
            }
            if (vueltas.HasValue)
            {
                command.Parameters[9].Value = vueltas.Value;
            }
            else
            {
                command.Parameters[9].Value = DBNull.Value;
            }
            if (desmontar.HasValue)
            {
                command.Parameters[10].Value = desmontar.Value;
            }
            else
            {
                command.Parameters[10].Value = DBNull.Value;
            }
            if (retroceder.HasValue)
            {
                command.Parameters[11].Value = retroceder.Value;
            }
            else
            {
                command.Parameters[11].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
        public virtual int actualizarRodeo(int? id_rodeo, int? tipo_rodeo, int? id_club, int? id_asociacion, int? id_sistema_rodeo, DateTime? fecha_termino, DateTime? fecha_inicio, string delegado, string secretario, string jurado, int? rut_jurado, string dv_jurado)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[8];
            if (id_rodeo.HasValue)
            {
                command.Parameters[1].Value = id_rodeo.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (tipo_rodeo.HasValue)
            {
                command.Parameters[2].Value = tipo_rodeo.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            if (id_club.HasValue)
            {
                command.Parameters[3].Value = id_club.Value;
            }
            else
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            if (id_asociacion.HasValue)
            {
                command.Parameters[4].Value = id_asociacion.Value;
            }
            else
            {
                command.Parameters[4].Value = DBNull.Value;
            }
            if (id_sistema_rodeo.HasValue)
            {
                command.Parameters[5].Value = id_sistema_rodeo.Value;
            }
            else
            {
                command.Parameters[5].Value = DBNull.Value;
            }
            if (fecha_termino.HasValue)
            {
                command.Parameters[6].Value = fecha_termino.Value;
            }
            else
            {
                command.Parameters[6].Value = DBNull.Value;
            }
            if (fecha_inicio.HasValue)
            {
                command.Parameters[7].Value = fecha_inicio.Value;
            }
            else
            {
                command.Parameters[7].Value = DBNull.Value;
            }
            if (delegado == null)
            {
                command.Parameters[8].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[8].Value = delegado;
            }
            if (secretario == null)
            {
                command.Parameters[9].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[9].Value = secretario;
            }
            if (jurado == null)
            {
                command.Parameters[10].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[10].Value = jurado;
            }
            if (rut_jurado.HasValue)
            {
                command.Parameters[11].Value = rut_jurado.Value;
            }
            else
            {
                command.Parameters[11].Value = DBNull.Value;
            }
            if (dv_jurado == null)
            {
                command.Parameters[12].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[12].Value = dv_jurado;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter")]
        public virtual int actualizarSerie(int? id_rodeo_serie, int? id_serie, string delegado, string secretario, string jurado, int? numero_rut_jurado, string dv_jurado, DateTime? hora_inicio, DateTime? hora_termino, int? premios_serie, bool? corre_desempate, bool? corren_todas_colleras)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[9];
            if (id_rodeo_serie.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }
            if (id_serie.HasValue)
            {
                command.Parameters[2].Value = id_serie.Value;
            }
            else
            {
                command.Parameters[2].Value = DBNull.Value;
            }
            if (delegado == null)
            {
                command.Parameters[3].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[3].Value = delegado;
            }
            if (secretario == null)
            {
                command.Parameters[4].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[4].Value = secretario;
            }
            if (jurado == null)
            {
                command.Parameters[5].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[5].Value = jurado;
            }
            if (numero_rut_jurado.HasValue)
            {
                command.Parameters[6].Value = numero_rut_jurado.Value;
            }
            else
            {
                command.Parameters[6].Value = DBNull.Value;
            }
            if (dv_jurado == null)
            {
                command.Parameters[7].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[7].Value = dv_jurado;
            }
            if (hora_inicio.HasValue)
            {
                command.Parameters[8].Value = hora_inicio.Value;
            }
            else
            {
                command.Parameters[8].Value = DBNull.Value;
            }
            if (hora_termino.HasValue)
            {
                command.Parameters[9].Value = hora_termino.Value;
            }
            else
            {
                command.Parameters[9].Value = DBNull.Value;
            }
            if (premios_serie.HasValue)
            {
                command.Parameters[10].Value = premios_serie.Value;
            }
            else
            {
                command.Parameters[10].Value = DBNull.Value;
            }
            if (corre_desempate.HasValue)
            {
                command.Parameters[11].Value = corre_desempate.Value;
            }
            else
            {
                command.Parameters[11].Value = DBNull.Value;
            }
            if (corren_todas_colleras.HasValue)
            {
                command.Parameters[12].Value = corren_todas_colleras.Value;
            }
            else
            {
                command.Parameters[12].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public virtual int cerrarSerie(int? id_rodeo_serie)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[10];
            if (id_rodeo_serie.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
        public virtual int eliminarCollera(int? id_rodeo_serie_collera)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[11];
            if (id_rodeo_serie_collera.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie_collera.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public virtual int eliminarCorredor(int? id_rodeo_mrienda_jinete)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[12];
            if (id_rodeo_mrienda_jinete.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_mrienda_jinete.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [HelpKeyword("vs.data.TableAdapter"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), DebuggerNonUserCode]
        public virtual int eliminarPuntajeAnimal(int? id_rodeo_serie_collera_animal)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[13];
            if (id_rodeo_serie_collera_animal.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie_collera_animal.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
        public virtual int eliminarRodeo(int? id_rodeo)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[14];
            if (id_rodeo.HasValue)
            {
                command.Parameters[1].Value = id_rodeo.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
        public virtual int eliminarSelloRaza(int? id_rodeo)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[15];
            if (id_rodeo.HasValue)
            {
                command.Parameters[1].Value = id_rodeo.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), HelpKeyword("vs.data.TableAdapter")]
        public virtual int eliminarSerie(int? id_rodeo_serie)
        {
            SqlCommand command = (SqlCommand) this.CommandCollection[16];
            if (id_rodeo_serie.HasValue)
            {
                command.Parameters[1].Value = id_rodeo_serie.Value;
            }
            else
            {
                command.Parameters[1].Value = DBNull.Value;
            }

            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }
    }
}
