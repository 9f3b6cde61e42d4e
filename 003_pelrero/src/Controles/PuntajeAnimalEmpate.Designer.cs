namespace pelrero.Controles
{
    partial class PuntajeAnimalEmpate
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
            this.components = new System.ComponentModel.Container();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtApinadero = new CtrlLib.NumEdit();
            this.txtAtajada2 = new CtrlLib.NumEdit();
            this.txtAtajada1 = new CtrlLib.NumEdit();
            this.txtAtajada3 = new CtrlLib.NumEdit();
            this.txtCarrera1 = new CtrlLib.NumEdit();
            this.txtCarrera2 = new CtrlLib.NumEdit();
            this.txtCarrera3 = new CtrlLib.NumEdit();
            this.txtTotal = new CtrlLib.NumEdit();
            this.txtCarrera4 = new CtrlLib.NumEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtApinadero1 = new CtrlLib.NumEdit();
            this.txtApinadero2 = new CtrlLib.NumEdit();
            this.txtApinadero3 = new CtrlLib.NumEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.picFoco = new System.Windows.Forms.PictureBox();
            this.cmdBorrarTodo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBorrarTodo)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(22, 282);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(330, 1);
            this.kryptonBorderEdge1.TabIndex = 19;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Location = new System.Drawing.Point(251, 290);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(90, 25);
            this.cmdCerrar.TabIndex = 20;
            this.cmdCerrar.TabStop = false;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(263, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Acumulado:";
            // 
            // txtApinadero
            // 
            this.txtApinadero.BackColor = System.Drawing.Color.FromArgb(204, 255, 204);
            this.txtApinadero.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApinadero.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtApinadero.Location = new System.Drawing.Point(27, 38);
            this.txtApinadero.Max = 1D;
            this.txtApinadero.Min = -20D;
            this.txtApinadero.Name = "txtApinadero";
            this.txtApinadero.Size = new System.Drawing.Size(61, 40);
            this.txtApinadero.TabIndex = 4;
            this.txtApinadero.TabStop = false;
            this.txtApinadero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtApinadero, "Puntos en el Apiñadero.");
            this.txtApinadero.Enter += new System.EventHandler(this.txt_Enter);
            this.txtApinadero.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtAtajada2
            // 
            this.txtAtajada2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAtajada2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtajada2.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtAtajada2.Location = new System.Drawing.Point(195, 99);
            this.txtAtajada2.Max = 4D;
            this.txtAtajada2.Min = -20D;
            this.txtAtajada2.Name = "txtAtajada2";
            this.txtAtajada2.Size = new System.Drawing.Size(61, 40);
            this.txtAtajada2.TabIndex = 10;
            this.txtAtajada2.TabStop = false;
            this.txtAtajada2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAtajada2, "Segunda atajada.");
            this.txtAtajada2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtAtajada2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtAtajada1
            // 
            this.txtAtajada1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAtajada1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtajada1.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtAtajada1.Location = new System.Drawing.Point(195, 38);
            this.txtAtajada1.Max = 4D;
            this.txtAtajada1.Min = -20D;
            this.txtAtajada1.Name = "txtAtajada1";
            this.txtAtajada1.Size = new System.Drawing.Size(61, 40);
            this.txtAtajada1.TabIndex = 6;
            this.txtAtajada1.TabStop = false;
            this.txtAtajada1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAtajada1, "Primera atajada.");
            this.txtAtajada1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtAtajada1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtAtajada3
            // 
            this.txtAtajada3.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAtajada3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtajada3.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtAtajada3.Location = new System.Drawing.Point(195, 162);
            this.txtAtajada3.Max = 4D;
            this.txtAtajada3.Min = -20D;
            this.txtAtajada3.Name = "txtAtajada3";
            this.txtAtajada3.Size = new System.Drawing.Size(61, 40);
            this.txtAtajada3.TabIndex = 14;
            this.txtAtajada3.TabStop = false;
            this.txtAtajada3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAtajada3, "Tercera atajada.");
            this.txtAtajada3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtAtajada3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtCarrera1
            // 
            this.txtCarrera1.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);
            this.txtCarrera1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarrera1.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtCarrera1.Location = new System.Drawing.Point(111, 38);
            this.txtCarrera1.Max = 0D;
            this.txtCarrera1.Min = -20D;
            this.txtCarrera1.Name = "txtCarrera1";
            this.txtCarrera1.Size = new System.Drawing.Size(61, 40);
            this.txtCarrera1.TabIndex = 5;
            this.txtCarrera1.TabStop = false;
            this.txtCarrera1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCarrera1, "Puntos en la carrera 1.");
            this.txtCarrera1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCarrera1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            this.txtCarrera1.Leave += new System.EventHandler(this.txtCarrera1_Leave);
            // 
            // txtCarrera2
            // 
            this.txtCarrera2.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);
            this.txtCarrera2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarrera2.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtCarrera2.Location = new System.Drawing.Point(111, 99);
            this.txtCarrera2.Max = 0D;
            this.txtCarrera2.Min = -20D;
            this.txtCarrera2.Name = "txtCarrera2";
            this.txtCarrera2.Size = new System.Drawing.Size(61, 40);
            this.txtCarrera2.TabIndex = 8;
            this.txtCarrera2.TabStop = false;
            this.txtCarrera2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCarrera2, "Puntos en la carrera 2.");
            this.txtCarrera2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCarrera2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            this.txtCarrera2.Leave += new System.EventHandler(this.txtCarrera1_Leave);
            // 
            // txtCarrera3
            // 
            this.txtCarrera3.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);
            this.txtCarrera3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarrera3.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtCarrera3.Location = new System.Drawing.Point(111, 162);
            this.txtCarrera3.Max = 0D;
            this.txtCarrera3.Min = -20D;
            this.txtCarrera3.Name = "txtCarrera3";
            this.txtCarrera3.Size = new System.Drawing.Size(61, 40);
            this.txtCarrera3.TabIndex = 12;
            this.txtCarrera3.TabStop = false;
            this.txtCarrera3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCarrera3, "Puntos en la carrera 3.");
            this.txtCarrera3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCarrera3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            this.txtCarrera3.Leave += new System.EventHandler(this.txtCarrera1_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(255, 204, 153);
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtTotal.Location = new System.Drawing.Point(266, 226);
            this.txtTotal.Max = 2147483647D;
            this.txtTotal.Min = -2147483648D;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(75, 47);
            this.txtTotal.TabIndex = 18;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "10";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtCarrera4
            // 
            this.txtCarrera4.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);
            this.txtCarrera4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarrera4.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtCarrera4.Location = new System.Drawing.Point(111, 226);
            this.txtCarrera4.Max = 0D;
            this.txtCarrera4.Min = -20D;
            this.txtCarrera4.Name = "txtCarrera4";
            this.txtCarrera4.Size = new System.Drawing.Size(61, 40);
            this.txtCarrera4.TabIndex = 16;
            this.txtCarrera4.TabStop = false;
            this.txtCarrera4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCarrera4, "Puntos en la carrera 4.");
            this.txtCarrera4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtCarrera4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            this.txtCarrera4.Leave += new System.EventHandler(this.txtCarrera1_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(24, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Apiñadero";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(192, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "2da atajada:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(192, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "1ra atajada:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(195, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "3ra atajada:";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(108, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cancha:";
            // 
            // txtApinadero1
            // 
            this.txtApinadero1.BackColor = System.Drawing.Color.FromArgb(255, 153, 204);
            this.txtApinadero1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApinadero1.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtApinadero1.Location = new System.Drawing.Point(280, 38);
            this.txtApinadero1.Max = 0D;
            this.txtApinadero1.Min = -20D;
            this.txtApinadero1.Name = "txtApinadero1";
            this.txtApinadero1.Size = new System.Drawing.Size(61, 40);
            this.txtApinadero1.TabIndex = 7;
            this.txtApinadero1.TabStop = false;
            this.txtApinadero1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtApinadero1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtApinadero1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtApinadero2
            // 
            this.txtApinadero2.BackColor = System.Drawing.Color.FromArgb(255, 153, 204);
            this.txtApinadero2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApinadero2.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtApinadero2.Location = new System.Drawing.Point(280, 99);
            this.txtApinadero2.Max = 0D;
            this.txtApinadero2.Min = -20D;
            this.txtApinadero2.Name = "txtApinadero2";
            this.txtApinadero2.Size = new System.Drawing.Size(61, 40);
            this.txtApinadero2.TabIndex = 11;
            this.txtApinadero2.TabStop = false;
            this.txtApinadero2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtApinadero2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtApinadero2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtApinadero3
            // 
            this.txtApinadero3.BackColor = System.Drawing.Color.FromArgb(255, 153, 204);
            this.txtApinadero3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApinadero3.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtApinadero3.Location = new System.Drawing.Point(280, 162);
            this.txtApinadero3.Max = 0D;
            this.txtApinadero3.Min = -20D;
            this.txtApinadero3.Name = "txtApinadero3";
            this.txtApinadero3.Size = new System.Drawing.Size(61, 40);
            this.txtApinadero3.TabIndex = 15;
            this.txtApinadero3.TabStop = false;
            this.txtApinadero3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtApinadero3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtApinadero3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(277, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Apiñadero";
            // 
            // picFoco
            // 
            this.picFoco.BackColor = System.Drawing.Color.Red;
            this.picFoco.Location = new System.Drawing.Point(27, 97);
            this.picFoco.Name = "picFoco";
            this.picFoco.Size = new System.Drawing.Size(61, 40);
            this.picFoco.TabIndex = 21;
            this.picFoco.TabStop = false;
            // 
            // cmdBorrarTodo
            // 
            this.cmdBorrarTodo.Location = new System.Drawing.Point(155, 290);
            this.cmdBorrarTodo.Name = "cmdBorrarTodo";
            this.cmdBorrarTodo.Size = new System.Drawing.Size(90, 25);
            this.cmdBorrarTodo.TabIndex = 22;
            this.cmdBorrarTodo.TabStop = false;
            this.cmdBorrarTodo.Values.Text = "Borrar Todo";
            this.cmdBorrarTodo.Click += new System.EventHandler(this.cmdBorrarTodo_Click);
            // 
            // PuntajeAnimalEmpate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cmdBorrarTodo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtApinadero3);
            this.Controls.Add(this.txtApinadero2);
            this.Controls.Add(this.txtApinadero1);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCarrera4);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtCarrera3);
            this.Controls.Add(this.txtCarrera2);
            this.Controls.Add(this.txtCarrera1);
            this.Controls.Add(this.txtAtajada3);
            this.Controls.Add(this.txtAtajada1);
            this.Controls.Add(this.txtAtajada2);
            this.Controls.Add(this.txtApinadero);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picFoco);
            this.Name = "PuntajeAnimalEmpate";
            this.Size = new System.Drawing.Size(372, 325);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFoco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBorrarTodo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;
        private System.Windows.Forms.Label label1;
        private CtrlLib.NumEdit txtApinadero;
        private CtrlLib.NumEdit txtAtajada2;
        private CtrlLib.NumEdit txtAtajada1;
        private CtrlLib.NumEdit txtAtajada3;
        private CtrlLib.NumEdit txtCarrera1;
        private CtrlLib.NumEdit txtCarrera2;
        private CtrlLib.NumEdit txtCarrera3;
        private CtrlLib.NumEdit txtTotal;
        private CtrlLib.NumEdit txtCarrera4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CtrlLib.NumEdit txtApinadero1;
        private CtrlLib.NumEdit txtApinadero2;
        private CtrlLib.NumEdit txtApinadero3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picFoco;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBorrarTodo;
    }
}
