/*
 * Shows one movimiento a la rienda and lets the user manage its corredores. On Load it fills the
 * movement table by id_rodeo and _id_tipo_mrienda, sets the system label, and calls
 * actualizarDatosCorredores, which reloads the grid for _id_rodeo_mrienda and greys retired rows.
 * Callers must set the id properties before the form loads, because Load and every handler read
 * them. Modify, delete, retire, reingress and order edits first ask the database whether the
 * movement is closed, then run a query, refresh the grid and reselect the row. Row ids are always
 * read from the bound DataRowView by column ordinal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pelrero.rodeo.mov_rienda;
using pelrero.rodeo.sistema;
using pelrero.util;

namespace pelrero
{
	public partial class frmVerMovimientoRienda : Form
	{
		/// <summary>
		/// Filled only through the public properties; the handlers pass these ids on to queries and
		/// to the child forms.
		/// </summary>
		int _id_rodeo;
		int _id_rodeo_mrienda;
		int _id_tipo_mrienda;
		int _id_sistema_rodeo;
		MovimientoRienda _mov_rienda;
		System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Passed only to frmPuntajesCorredores when results are entered.
		/// </summary>
		public MovimientoRienda mov_rienda
		{
			get{ return _mov_rienda; }
			set{ _mov_rienda = value; }
		}
		
		public int id_rodeo
		{
			get{ return _id_rodeo; }
			set{ _id_rodeo = value; }
		}
		
		public int id_rodeo_mrienda
		{
			get{ return _id_rodeo_mrienda; }
			set{ _id_rodeo_mrienda = value; }
		}
		
		public int id_tipo_mrienda
		{
			get{ return _id_tipo_mrienda; }
			set{ _id_tipo_mrienda = value; }
		}
		
		public int id_sistema_rodeo
		{
			get{ return _id_sistema_rodeo; }
			set{ _id_sistema_rodeo = value; }
		}
		
		
		public frmVerMovimientoRienda()
		{
			InitializeComponent();
		}
		
		void FrmVerMovimientoRiendaLoad(object sender, EventArgs e)
		{
			try
			{
				// Both table adapters clear before filling, so each Fill replaces the rows. The
				// designer binds the movement labels to this table.
				this.getMovimientoRiendaTableAdapter.Fill(this.pelreroDataSet.getMovimientoRienda, id_rodeo, _id_tipo_mrienda);
				this.lblSistemaRodeo.Text = SistemaRodeoFactory.getSistemaRodeo(_id_sistema_rodeo).glosa_sistema_rodeo;
				// Any failure here is reported in one message box, and the form stays open with
				// whatever loaded.
				actualizarDatosCorredores();
			}catch(Exception err)
			{
				Utils.MessageBoxErr("Error al cargar información del movimiento a la rienda.", err);
			}
		}
		
		void CmdCerrarClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Refreshes the grid and both counters. The total is the grid row count, retired rows
		/// included; the retired count comes from a separate query.
		/// </summary>
		void actualizarDatosCorredores()
		{
			this.listaCorredoresMovRiendaTableAdapter.Fill(this.pelreroDataSet.listaCorredoresMovRienda, _id_rodeo_mrienda);
			// AllowUserToAddRows is false, so RowCount equals the number of bound rows, with no
			// blank new row. For example, 8 loaded rows show 8.
			this.lblTotalCorredores.Text = this.listaCorredoresMovRiendaDataGridView.RowCount.ToString();
			
			foreach(DataGridViewRow r in this.listaCorredoresMovRiendaDataGridView.Rows)
			{
				DataRowView rv = (DataRowView)r.DataBoundItem;
				int col = this.pelreroDataSet.listaCorredoresMovRienda.retiradoColumn.Ordinal;
				// The retirado value must be a bool; any other value makes the cast throw.
				if( (bool)rv.Row.ItemArray[ col ] )
				{
					marcarFilaCorredorRetirado(r);
				}
			}
			
			pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
			this.lblCorredoresRetirados.Text = qta.getNumCorredoresRetiradosMRienda(_id_rodeo_mrienda).ToString();
		}
		
		void CmdAgregarCorredorClick(object sender, EventArgs e)
		{
			// Abrir formulario para agregar corredor.
			frmEdicionCorredor fec = new frmEdicionCorredor();
			fec.id_rodeo_mrienda = this._id_rodeo_mrienda;
			fec.ShowDialog(this);
			// A result of 0 or less means nothing was added, so the grid is not refreshed.
			int id_corredor = fec.getIdCorredor();
			fec.Dispose();
			
			if( id_corredor <= 0 )
				return;

			// Actualizar datos
			actualizarDatosCorredores();
		}
		
		public bool esMovRiendaCerrado()
		{
			pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
			return( (bool)qta.esMovRiendaCerrado(_id_rodeo_mrienda) );
		}
		
		/// <summary>
		/// Returns the id_rodeo_mrienda_jinete of the first selected row, or -1 if no row is
		/// selected or any step throws. MultiSelect is false, so at most one row is selected.
		/// </summary>
		int getIdCorredorSeleccionado()
		{
			int id_rodeo_mrienda_jinete = -1;
			try
			{
				foreach(DataGridViewRow fila in this.listaCorredoresMovRiendaDataGridView.Rows)
				{
					if( fila.Selected )
					{
						DataRowView rv = (DataRowView)fila.DataBoundItem;
						int col = this.pelreroDataSet.listaCorredoresMovRienda.id_rodeo_mrienda_jineteColumn.Ordinal;
						id_rodeo_mrienda_jinete = (int)rv.Row.ItemArray[ col ];
						break;
					}
				}
				return id_rodeo_mrienda_jinete;
			}
			catch
			{
				return -1;
			}
		}
		
		/// <summary>
		/// Finds a row by id rather than by position, because a refill can change row order. If no
		/// row matches, or a step throws, the selection is left as it was.
		/// </summary>
		void seleccionarCorredor(int id_rodeo_mrienda_jinete)
		{
			try
			{
				int col = this.pelreroDataSet.listaCorredoresMovRienda.id_rodeo_mrienda_jineteColumn.Ordinal;
				for(int i = 0; i < this.listaCorredoresMovRiendaDataGridView.RowCount; i++)
				{
					DataGridViewRow fila = this.listaCorredoresMovRiendaDataGridView.Rows[i];
					DataRowView rv = (DataRowView)fila.DataBoundItem;
					int id_corredor = (int)rv.Row.ItemArray[ col ];
					if( id_corredor == id_rodeo_mrienda_jinete )
					{
						// With FullRowSelect, setting the current cell selects the whole row, so
						// getIdCorredorSeleccionado finds it again.
						this.listaCorredoresMovRiendaDataGridView.CurrentCell = fila.Cells[ 1 ];
						break;
					}
				}
			}catch{
			}
		}
		
		void CmdModificarCorredorClick(object sender, EventArgs e)
		{
			if( esMovRiendaCerrado() )
			{
				MessageBox.Show("No se pueden modificar los corredores del movimiento a la rienda, este se encuentra cerrado.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}

			// A return of -1 means no row is selected, and nothing happens.
			int id_rodeo_mrienda_jinete = getIdCorredorSeleccionado();
			if( id_rodeo_mrienda_jinete == -1 )
			{
				return;
			}
			
			frmEdicionCorredor fec = new frmEdicionCorredor();
			fec.id_rodeo_mrienda_jinete = id_rodeo_mrienda_jinete;
			fec.id_rodeo_mrienda = this._id_rodeo_mrienda;
			fec.ShowDialog(this);
			fec.Dispose();
			
			// Actualizar datos
			actualizarDatosCorredores();
			// The refill replaced the rows, so the edited corredor is selected again by its id.
			seleccionarCorredor(id_rodeo_mrienda_jinete);
		}
		
		/// <summary>
		/// Returns true only when the delete query ran. It returns false when no row is selected,
		/// when the user answers No, or on an error, which is shown here; the caller refreshes only
		/// on true.
		/// </summary>
		bool eliminarCorredorSeleccionado()
		{
			// Obtener el id del corredor a eliminar.
			int id_rodeo_mrienda_jinete = getIdCorredorSeleccionado();
			if( id_rodeo_mrienda_jinete == -1 )
			{
				return false;
			}
			
			// Preguntar por confirmacion del eliminado.
			if( MessageBox.Show("Está seguro que desea eliminar el corredor seleccionado?", "Pelrero",MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.No )
				return false;

			// Hacer el delete hacia la bd.
			try
			{
				pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
				qta.eliminarCorredor(id_rodeo_mrienda_jinete);
				
				MessageBox.Show("Corredor eliminado exitosamente.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return true;
			}catch( Exception err)
			{
				Utils.MessageBoxErr("Error al eliminar corredor.", err);
			}
			return false;
		}
		
		void CmdEliminarCorredorClick(object sender, EventArgs e)
		{
			if( esMovRiendaCerrado() )
			{
				MessageBox.Show("No se pueden eliminar corredores del movimiento a la rienda, este se encuentra cerrado.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if( !eliminarCorredorSeleccionado() )
				return;
			
			actualizarDatosCorredores();
		}
		
		void reingresarCorredor(int id_corredor, DataGridViewRow fila_corredor)
		{
			try
			{
				// Stays 0 when no row is selected, so row 0 is reselected afterwards.
				int indice_fila = 0;
				try
				{
					indice_fila = this.listaCorredoresMovRiendaDataGridView.SelectedRows[0].Index;
				}catch{}
				
				pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
				qta.reingresarCorredor(id_corredor);
				this.actualizarDatosCorredores();
					
				// Removes the grey style from the row object that was passed in. The refresh
				// itself only greys rows and never clears them.
				marcarFilaCorredorReingresado(fila_corredor);
				seleccionarFila(indice_fila);
			}catch( Exception err )
			{
				Utils.MessageBoxErr("Error al retirar collera de la serie.", err);
			}
		}
		
		void CmdReingresarCorredorClick(object sender, EventArgs e)
		{
			try
			{
				// consultar los corredores seleccionados.
				int id_corredor = this.getIdCorredorSeleccionado();
				if( id_corredor == -1 )
				{
					return;
				}
				// Checks run in order: a row must be selected, the movement must be open, and the
				// corredor must already be retired.
				if( esMovRiendaCerrado() )
				{
					MessageBox.Show("No se pueden reingresar corredores al movimiento a la rienda, este se encuentra cerrado.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if( !esCorredorRetirado(id_corredor) )
				{
					MessageBox.Show("Este corredor no se encuentra retirado del movimiento a la rienda.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// A row is known to be selected here, because the id was not -1.
				DataGridViewRow fila = this.listaCorredoresMovRiendaDataGridView.SelectedRows[0];
				
				reingresarCorredor(id_corredor, fila);
				MessageBox.Show("Corredor reingresado satisfactóriamente.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
			}catch( Exception err)
			{
				Utils.MessageBoxErr("Error al reingresar corredor.", err);
			}
		}
		
		// Determina, por medio de la consulta a base de datos, si un corredor se encuentra o no retirado del movimiento a la rienda.
		bool esCorredorRetirado(int id_corredor)
		{
			// A failed query reaches the caller, which reports it and does nothing more.
			pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
			return (bool)qta.esCorredorRetirado( id_corredor );
		}
		
		// Marca la fila como un corredor retirado.
		void marcarFilaCorredorRetirado(DataGridViewRow fila_corredor)
		{
			fila_corredor.DefaultCellStyle.BackColor = Color.LightGray;
			fila_corredor.DefaultCellStyle.SelectionBackColor = Color.LightGray;
			fila_corredor.DefaultCellStyle.ForeColor = Color.Gray;
			fila_corredor.DefaultCellStyle.SelectionForeColor = Color.Gray;
		}
		
		// Marca la fila como corredor reingresado.
		void marcarFilaCorredorReingresado(DataGridViewRow fila_corredor)
		{
			// Drops the grey colours, so the row falls back to the grid's default and alternating
			// styles.
			fila_corredor.DefaultCellStyle = null;
		}
		
		// Selecciona una fila
		void seleccionarFila(int fila)
		{
			// The index must be within the current rows; otherwise the indexer throws, and each
			// caller's catch reports it.
			this.listaCorredoresMovRiendaDataGridView.CurrentCell = this.listaCorredoresMovRiendaDataGridView.Rows[fila].Cells[1];
		}
		
		void retirarCorredor(int id_corredor, DataGridViewRow fila_corredor)
		{
			try
			{
				// The index is taken before the refresh, and the same index is greyed and selected
				// afterwards. This relies on the refill returning the rows in the same order.
				int indice_fila = fila_corredor.Index;
				
				pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
				qta.retirarCorredor(id_corredor);
				this.actualizarDatosCorredores();
					
				marcarFilaCorredorRetirado( this.listaCorredoresMovRiendaDataGridView.Rows[ indice_fila ] );
				seleccionarFila(indice_fila);
			}catch( Exception err )
			{
				Utils.MessageBoxErr("Error al retirar collera de la serie.", err);
			}
		}
		
		void CmdRetirarCorredorClick(object sender, EventArgs e)
		{
			try
			{
				// consultar los corredores seleccionados.
				int id_corredor = this.getIdCorredorSeleccionado();
				if( id_corredor == -1 )
				{
					return;
				}
				if( esMovRiendaCerrado() )
				{
					MessageBox.Show("No se pueden retirar corredores del movimiento a la rienda, este se encuentra cerrado.","Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if( esCorredorRetirado(id_corredor) )
				{
					MessageBox.Show("Este corredor ya se encuentra retirado del movimiento a la rienda.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// Safe to index, because a selected row was found above.
				DataGridViewRow fila = this.listaCorredoresMovRiendaDataGridView.SelectedRows[0];
				
				retirarCorredor(id_corredor, fila);
				MessageBox.Show("Corredor retirado satisfactóriamente del movimiento a la rienda.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
			}catch( Exception err)
			{
				Utils.MessageBoxErr("Error al retirar collera de la serie.", err);
			}
		}
		
		void CmdIngresarResultadosClick(object sender, EventArgs e)
		{
			frmPuntajesCorredores fpc = null;
			try
			{
				fpc = new frmPuntajesCorredores();
				fpc.mov_rienda = this._mov_rienda;
				fpc.id_rodeo = this._id_rodeo;
				fpc.id_rodeo_mrienda = this._id_rodeo_mrienda;
				fpc.id_tipo_mrienda = this._id_tipo_mrienda;
				fpc.id_sistema_mrienda = this._id_sistema_rodeo;
				fpc.ShowDialog(this);
			}catch(Exception err)
			{
				Utils.MessageBoxErr("Error al inicializar ventana de puntajes para el movimiento a la rienda.", err);
			}
			
			// The dialog is disposed even when it threw. The forced collection and finalizer wait
			// follow, and any error in that cleanup is ignored.
			if( fpc != null )
			{
				try
				{
					fpc.Dispose();
					fpc = null;
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}catch{}
			}
		}
		
		/// <summary>
		/// The designer hides this button, so nothing reaches this handler.
		/// </summary>
		void CmdVerResultadosClick(object sender, EventArgs e)
		{
			
		}
		
		void ListaCorredoresMovRiendaDataGridViewCellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on the Orden column open the editor.
			if( e.ColumnIndex != colOrden.Index )
			{
				return;
			}
			
			// A click on the Orden header has RowIndex -1 and stops here.
			if( e.ColumnIndex < 0 || e.RowIndex < 0)
			{
				return;
			}
			try
			{
				if( esMovRiendaCerrado() )
				{
					MessageBox.Show("El orden de los corredores no puede ser modificado.\nEste Movimiento a la Rienda se encuentra cerrado.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				
				int? orden = null;
				try
				{
					// If the cell does not hold an int, orden stays null and the popup gets null.
					orden = (int)this.listaCorredoresMovRiendaDataGridView.Rows[ e.RowIndex ].Cells[ e.ColumnIndex ].Value;
				}catch{}
				
				// Taken before the popup opens, so the same corredor can be reselected after the
				// grid is refilled.
				int id_corredor_seleccionado = this.getIdCorredorSeleccionado();
				
				// Obtener posición y tamaño de la celda
				Rectangle rCelda = this.listaCorredoresMovRiendaDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
				
				// Mostrar el popup
				Controles.ValorSimple cvv = new pelrero.Controles.ValorSimple();
				
				PopupControl.Popup p = new PopupControl.Popup(cvv);
				// Runs when the popup closes, after this method has returned, so the outer catch
				// does not cover it.
				p.Closing+=delegate(object sender1, ToolStripDropDownClosingEventArgs evt) {

					// Obtener Valor.
					int? val = cvv.getValor();
					// A null value means nothing was entered, so nothing is saved.
					if( val == null )
						return;
					
					if( val <= 0 )
					{
						MessageBox.Show("Debe ingresar valores mayores a 0.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					
					// The order must be between 1 and the row count, retired rows included. For
					// example, with 12 rows, 12 is accepted and 13 is rejected.
					if( val.Value > this.listaCorredoresMovRiendaDataGridView.RowCount )
					{
						MessageBox.Show("El valor ingresado para el orden del corredor es mayor al número de corredores inscritos en el movimiento.", "Pelrero",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					
					// Cambiar valor en la celda de la grilla
					DataGridViewCell cell  = this.listaCorredoresMovRiendaDataGridView.Rows[ e.RowIndex ].Cells[ e.ColumnIndex ];
					cell.Value = val.Value;
				
					
					
					// Hacer update a base de datos del orden.
					int col = this.pelreroDataSet.listaCorredoresMovRienda.id_rodeo_mrienda_jineteColumn.Ordinal;
					// The id is read from the row's bound data, not from a visible column.
					DataRowView rv = (DataRowView)cell.OwningRow.DataBoundItem;
					int id_rodeo_mrienda_jinete = (int)rv.Row.ItemArray[col];
					
					pelreroDataSetTableAdapters.QueriesTableAdapter qta = new pelreroDataSetTableAdapters.QueriesTableAdapter();
					qta.actualizarOrdenCorredorMRienda( id_rodeo_mrienda_jinete, val );
					// Actualizar datos la grilla
					actualizarDatosCorredores();
					// The refill replaces the rows, so the earlier selection is restored by id.
					seleccionarCorredor(id_corredor_seleccionado);
				};
				// Loads the current order into the editor before the popup is shown over the
				// cell's rectangle.
				cvv.setValor(orden);
				p.Show(this.listaCorredoresMovRiendaDataGridView, rCelda);
			}catch(Exception err)
			{
				Utils.MessageBoxErr("Error al modificar orden del corredor.", err);
			}
		}
	}
}
