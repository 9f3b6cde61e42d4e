namespace pelrero.Controles
{
    partial class PuntajeEmpate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtPuntaje = new CtrlLib.NumEdit();
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtPuntajeAnterior = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.picFoco = new System.Windows.Forms.PictureBox();
            this.cmdBorrarTodo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBorrarTodo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPuntaje
            // 
            this.txtPuntaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPuntaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.txtPuntaje.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtPuntaje.Location = new System.Drawing.Point(16, 73);
            this.txtPuntaje.Max = 13D;
            this.txtPuntaje.Min = -100D;
            this.txtPuntaje.Name = "txtPuntaje";
            this.txtPuntaje.Size = new System.Drawing.Size(61, 40);
            this.txtPuntaje.TabIndex = 0;
            this.txtPuntaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPuntaje.Enter += new System.EventHandler(this.txtPuntaje_Enter);
            this.txtPuntaje.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuntaje_KeyPress);
            this.txtPuntaje.TextChanged += new System.EventHandler(this.txtPuntaje_TextChanged);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Location = new System.Drawing.Point(87, 88);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(90, 25);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // txtPuntajeAnterior
            // 
            this.txtPuntajeAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.txtPuntajeAnterior.Location = new System.Drawing.Point(16, 17);
            this.txtPuntajeAnterior.Name = "txtPuntajeAnterior";
            this.txtPuntajeAnterior.ReadOnly = true;
            this.txtPuntajeAnterior.Size = new System.Drawing.Size(62, 40);
            this.txtPuntajeAnterior.TabIndex = 2;
            this.txtPuntajeAnterior.TabStop = false;
            this.txtPuntajeAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Puntaje anterior";
            // 
            // picFoco
            // 
            this.picFoco.BackColor = System.Drawing.Color.Red;
            this.picFoco.Location = new System.Drawing.Point(91, 7);
            this.picFoco.Name = "picFoco";
            this.picFoco.Size = new System.Drawing.Size(61, 40);
            this.picFoco.TabIndex = 22;
            this.picFoco.TabStop = false;
            // 
            // cmdBorrarTodo
            // 
            this.cmdBorrarTodo.Location = new System.Drawing.Point(87, 59);
            this.cmdBorrarTodo.Name = "cmdBorrarTodo";
            this.cmdBorrarTodo.Size = new System.Drawing.Size(90, 25);
            this.cmdBorrarTodo.TabIndex = 23;
            this.cmdBorrarTodo.Values.Text = "Borrar Todo";
            this.cmdBorrarTodo.Click += new System.EventHandler(this.cmdBorrarTodo_Click);
            // 
            // PuntajeEmpate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cmdBorrarTodo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPuntajeAnterior);
            this.Controls.Add(this.txtPuntaje);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.picFoco);
            this.Name = "PuntajeEmpate";
            this.Size = new System.Drawing.Size(191, 126);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBorrarTodo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CtrlLib.NumEdit txtPuntaje;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;
        private System.Windows.Forms.TextBox txtPuntajeAnterior;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picFoco;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBorrarTodo;
    }
}
