namespace WindowsFormsApplication1
{
    partial class frmParamHelp
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtComputername = new System.Windows.Forms.TextBox();
            this.txtPfad = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUncPfad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGetUnc = new System.Windows.Forms.Button();
            this.btnWriteParam = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtDatenbank = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.chkArtikel = new System.Windows.Forms.CheckBox();
            this.txtArtikelUncPfad = new System.Windows.Forms.TextBox();
            this.lblArtikelUnc = new System.Windows.Forms.Label();
            this.txtArPfad = new System.Windows.Forms.TextBox();
            this.lblArNormal = new System.Windows.Forms.Label();
            this.btnGetArPfad = new System.Windows.Forms.Button();
            this.btnGetArUncPfad = new System.Windows.Forms.Button();
            this.txtDatenbankAr = new System.Windows.Forms.TextBox();
            this.lblDatenbankAR = new System.Windows.Forms.Label();
            this.txtLiefDatenbank = new System.Windows.Forms.TextBox();
            this.lbllief1 = new System.Windows.Forms.Label();
            this.btnGetLiefuncPfad = new System.Windows.Forms.Button();
            this.btnGetLiefPfad = new System.Windows.Forms.Button();
            this.txtLiefUncPfad = new System.Windows.Forms.TextBox();
            this.lbllief3 = new System.Windows.Forms.Label();
            this.txtLiefPfad = new System.Windows.Forms.TextBox();
            this.lbllief2 = new System.Windows.Forms.Label();
            this.chkLieferanten = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(586, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dieses Programm schreibt die Werte für die Datenbankverbindung in die Param.ini";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Computername bzw. Servername";
            // 
            // txtComputername
            // 
            this.txtComputername.Location = new System.Drawing.Point(202, 148);
            this.txtComputername.Name = "txtComputername";
            this.txtComputername.Size = new System.Drawing.Size(517, 20);
            this.txtComputername.TabIndex = 0;
            // 
            // txtPfad
            // 
            this.txtPfad.Location = new System.Drawing.Point(202, 220);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.Size = new System.Drawing.Size(517, 20);
            this.txtPfad.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Pfad normal (Arbeitsverzeichnis)";
            // 
            // txtUncPfad
            // 
            this.txtUncPfad.Location = new System.Drawing.Point(202, 256);
            this.txtUncPfad.Name = "txtUncPfad";
            this.txtUncPfad.Size = new System.Drawing.Size(517, 20);
            this.txtUncPfad.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "UNC-Pfad - Arbeitsverzeichnis";
            // 
            // btnGetUnc
            // 
            this.btnGetUnc.Location = new System.Drawing.Point(725, 253);
            this.btnGetUnc.Name = "btnGetUnc";
            this.btnGetUnc.Size = new System.Drawing.Size(97, 23);
            this.btnGetUnc.TabIndex = 7;
            this.btnGetUnc.Text = "Get UncPfad...";
            this.btnGetUnc.UseVisualStyleBackColor = true;
            this.btnGetUnc.Click += new System.EventHandler(this.btnGetUnc_Click);
            // 
            // btnWriteParam
            // 
            this.btnWriteParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteParam.Location = new System.Drawing.Point(202, 495);
            this.btnWriteParam.Name = "btnWriteParam";
            this.btnWriteParam.Size = new System.Drawing.Size(276, 49);
            this.btnWriteParam.TabIndex = 10;
            this.btnWriteParam.Text = "Schreibe in Param.ini";
            this.btnWriteParam.UseVisualStyleBackColor = true;
            this.btnWriteParam.Click += new System.EventHandler(this.btnWriteParam_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(541, 495);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(276, 49);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtDatenbank
            // 
            this.txtDatenbank.Location = new System.Drawing.Point(202, 174);
            this.txtDatenbank.Name = "txtDatenbank";
            this.txtDatenbank.Size = new System.Drawing.Size(517, 20);
            this.txtDatenbank.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Datenbankname";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(64, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(555, 24);
            this.label6.TabIndex = 12;
            this.label6.Text = "Achtung für eine 1 Platz Kasse keinen UNC-Pfad eingeben";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(725, 218);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Pfad ...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(37, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(163, 23);
            this.button2.TabIndex = 14;
            this.button2.Text = "Werte aus Param.ini einlesen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkArtikel
            // 
            this.chkArtikel.AutoSize = true;
            this.chkArtikel.Location = new System.Drawing.Point(37, 287);
            this.chkArtikel.Name = "chkArtikel";
            this.chkArtikel.Size = new System.Drawing.Size(77, 17);
            this.chkArtikel.TabIndex = 15;
            this.chkArtikel.Text = "ArtikelPfad";
            this.chkArtikel.UseVisualStyleBackColor = true;
            this.chkArtikel.CheckedChanged += new System.EventHandler(this.chkArtikel_CheckedChanged);
            // 
            // txtArtikelUncPfad
            // 
            this.txtArtikelUncPfad.Location = new System.Drawing.Point(267, 356);
            this.txtArtikelUncPfad.Name = "txtArtikelUncPfad";
            this.txtArtikelUncPfad.Size = new System.Drawing.Size(452, 20);
            this.txtArtikelUncPfad.TabIndex = 6;
            this.txtArtikelUncPfad.Visible = false;
            // 
            // lblArtikelUnc
            // 
            this.lblArtikelUnc.AutoSize = true;
            this.lblArtikelUnc.Location = new System.Drawing.Point(57, 356);
            this.lblArtikelUnc.Name = "lblArtikelUnc";
            this.lblArtikelUnc.Size = new System.Drawing.Size(178, 13);
            this.lblArtikelUnc.TabIndex = 18;
            this.lblArtikelUnc.Text = "UNC-ArtikelPfad - Arbeitsverzeichnis";
            this.lblArtikelUnc.Visible = false;
            // 
            // txtArPfad
            // 
            this.txtArPfad.Location = new System.Drawing.Point(267, 330);
            this.txtArPfad.Name = "txtArPfad";
            this.txtArPfad.Size = new System.Drawing.Size(452, 20);
            this.txtArPfad.TabIndex = 5;
            this.txtArPfad.Visible = false;
            // 
            // lblArNormal
            // 
            this.lblArNormal.AutoSize = true;
            this.lblArNormal.Location = new System.Drawing.Point(57, 330);
            this.lblArNormal.Name = "lblArNormal";
            this.lblArNormal.Size = new System.Drawing.Size(185, 13);
            this.lblArNormal.TabIndex = 16;
            this.lblArNormal.Text = "Artikelpfad normal (Arbeitsverzeichnis)";
            this.lblArNormal.Visible = false;
            // 
            // btnGetArPfad
            // 
            this.btnGetArPfad.Location = new System.Drawing.Point(725, 330);
            this.btnGetArPfad.Name = "btnGetArPfad";
            this.btnGetArPfad.Size = new System.Drawing.Size(97, 23);
            this.btnGetArPfad.TabIndex = 20;
            this.btnGetArPfad.Text = "Pfad ...";
            this.btnGetArPfad.UseVisualStyleBackColor = true;
            this.btnGetArPfad.Visible = false;
            this.btnGetArPfad.Click += new System.EventHandler(this.btnGetArPfad_Click);
            // 
            // btnGetArUncPfad
            // 
            this.btnGetArUncPfad.Location = new System.Drawing.Point(725, 354);
            this.btnGetArUncPfad.Name = "btnGetArUncPfad";
            this.btnGetArUncPfad.Size = new System.Drawing.Size(97, 23);
            this.btnGetArUncPfad.TabIndex = 21;
            this.btnGetArUncPfad.Text = "Get UncPfad...";
            this.btnGetArUncPfad.UseVisualStyleBackColor = true;
            this.btnGetArUncPfad.Visible = false;
            this.btnGetArUncPfad.Click += new System.EventHandler(this.btnGetArUncPfad_Click);
            // 
            // txtDatenbankAr
            // 
            this.txtDatenbankAr.Location = new System.Drawing.Point(267, 304);
            this.txtDatenbankAr.Name = "txtDatenbankAr";
            this.txtDatenbankAr.Size = new System.Drawing.Size(452, 20);
            this.txtDatenbankAr.TabIndex = 4;
            this.txtDatenbankAr.Visible = false;
            // 
            // lblDatenbankAR
            // 
            this.lblDatenbankAR.AutoSize = true;
            this.lblDatenbankAR.Location = new System.Drawing.Point(57, 304);
            this.lblDatenbankAR.Name = "lblDatenbankAR";
            this.lblDatenbankAR.Size = new System.Drawing.Size(118, 13);
            this.lblDatenbankAR.TabIndex = 22;
            this.lblDatenbankAR.Text = "Datenbankname Artikel";
            this.lblDatenbankAR.Visible = false;
            // 
            // txtLiefDatenbank
            // 
            this.txtLiefDatenbank.Location = new System.Drawing.Point(267, 394);
            this.txtLiefDatenbank.Name = "txtLiefDatenbank";
            this.txtLiefDatenbank.Size = new System.Drawing.Size(452, 20);
            this.txtLiefDatenbank.TabIndex = 7;
            this.txtLiefDatenbank.Visible = false;
            // 
            // lbllief1
            // 
            this.lbllief1.AutoSize = true;
            this.lbllief1.Location = new System.Drawing.Point(57, 394);
            this.lbllief1.Name = "lbllief1";
            this.lbllief1.Size = new System.Drawing.Size(142, 13);
            this.lbllief1.TabIndex = 31;
            this.lbllief1.Text = "Datenbankname Lieferanten";
            this.lbllief1.Visible = false;
            // 
            // btnGetLiefuncPfad
            // 
            this.btnGetLiefuncPfad.Location = new System.Drawing.Point(725, 444);
            this.btnGetLiefuncPfad.Name = "btnGetLiefuncPfad";
            this.btnGetLiefuncPfad.Size = new System.Drawing.Size(97, 23);
            this.btnGetLiefuncPfad.TabIndex = 30;
            this.btnGetLiefuncPfad.Text = "Get UncPfad...";
            this.btnGetLiefuncPfad.UseVisualStyleBackColor = true;
            this.btnGetLiefuncPfad.Visible = false;
            this.btnGetLiefuncPfad.Click += new System.EventHandler(this.btnGetLiefuncPfad_Click);
            // 
            // btnGetLiefPfad
            // 
            this.btnGetLiefPfad.Location = new System.Drawing.Point(725, 420);
            this.btnGetLiefPfad.Name = "btnGetLiefPfad";
            this.btnGetLiefPfad.Size = new System.Drawing.Size(97, 23);
            this.btnGetLiefPfad.TabIndex = 29;
            this.btnGetLiefPfad.Text = "Pfad ...";
            this.btnGetLiefPfad.UseVisualStyleBackColor = true;
            this.btnGetLiefPfad.Visible = false;
            this.btnGetLiefPfad.Click += new System.EventHandler(this.btnGetLiefPfad_Click);
            // 
            // txtLiefUncPfad
            // 
            this.txtLiefUncPfad.Location = new System.Drawing.Point(267, 446);
            this.txtLiefUncPfad.Name = "txtLiefUncPfad";
            this.txtLiefUncPfad.Size = new System.Drawing.Size(452, 20);
            this.txtLiefUncPfad.TabIndex = 9;
            this.txtLiefUncPfad.Visible = false;
            // 
            // lbllief3
            // 
            this.lbllief3.AutoSize = true;
            this.lbllief3.Location = new System.Drawing.Point(57, 446);
            this.lbllief3.Name = "lbllief3";
            this.lbllief3.Size = new System.Drawing.Size(202, 13);
            this.lbllief3.TabIndex = 27;
            this.lbllief3.Text = "UNC-LieferantenPfad - Arbeitsverzeichnis";
            this.lbllief3.Visible = false;
            // 
            // txtLiefPfad
            // 
            this.txtLiefPfad.Location = new System.Drawing.Point(267, 420);
            this.txtLiefPfad.Name = "txtLiefPfad";
            this.txtLiefPfad.Size = new System.Drawing.Size(452, 20);
            this.txtLiefPfad.TabIndex = 8;
            this.txtLiefPfad.Visible = false;
            // 
            // lbllief2
            // 
            this.lbllief2.AutoSize = true;
            this.lbllief2.Location = new System.Drawing.Point(57, 420);
            this.lbllief2.Name = "lbllief2";
            this.lbllief2.Size = new System.Drawing.Size(209, 13);
            this.lbllief2.TabIndex = 25;
            this.lbllief2.Text = "Lieferantenpfad normal (Arbeitsverzeichnis)";
            this.lbllief2.Visible = false;
            // 
            // chkLieferanten
            // 
            this.chkLieferanten.AutoSize = true;
            this.chkLieferanten.Location = new System.Drawing.Point(131, 287);
            this.chkLieferanten.Name = "chkLieferanten";
            this.chkLieferanten.Size = new System.Drawing.Size(104, 17);
            this.chkLieferanten.TabIndex = 24;
            this.chkLieferanten.Text = "Lieferanten Pfad";
            this.chkLieferanten.UseVisualStyleBackColor = true;
            this.chkLieferanten.CheckedChanged += new System.EventHandler(this.chkLieferanten_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(206, 109);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(138, 23);
            this.button3.TabIndex = 33;
            this.button3.Text = "Param.ini öffnen";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(93, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(705, 24);
            this.label7.TabIndex = 34;
            this.label7.Text = "\"Psql\" Ordner nicht vergessen beim Laufwerk anzuführen zb: c:\\kasse\\psql";
            // 
            // frmParamHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 556);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtLiefDatenbank);
            this.Controls.Add(this.lbllief1);
            this.Controls.Add(this.btnGetLiefuncPfad);
            this.Controls.Add(this.btnGetLiefPfad);
            this.Controls.Add(this.txtLiefUncPfad);
            this.Controls.Add(this.lbllief3);
            this.Controls.Add(this.txtLiefPfad);
            this.Controls.Add(this.lbllief2);
            this.Controls.Add(this.chkLieferanten);
            this.Controls.Add(this.txtDatenbankAr);
            this.Controls.Add(this.lblDatenbankAR);
            this.Controls.Add(this.btnGetArUncPfad);
            this.Controls.Add(this.btnGetArPfad);
            this.Controls.Add(this.txtArtikelUncPfad);
            this.Controls.Add(this.lblArtikelUnc);
            this.Controls.Add(this.txtArPfad);
            this.Controls.Add(this.lblArNormal);
            this.Controls.Add(this.chkArtikel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDatenbank);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWriteParam);
            this.Controls.Add(this.btnGetUnc);
            this.Controls.Add(this.txtUncPfad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPfad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtComputername);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmParamHelp";
            this.Text = "Param.ini Helper";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtComputername;
        private System.Windows.Forms.TextBox txtPfad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUncPfad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGetUnc;
        private System.Windows.Forms.Button btnWriteParam;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtDatenbank;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox chkArtikel;
        private System.Windows.Forms.TextBox txtArtikelUncPfad;
        private System.Windows.Forms.Label lblArtikelUnc;
        private System.Windows.Forms.TextBox txtArPfad;
        private System.Windows.Forms.Label lblArNormal;
        private System.Windows.Forms.Button btnGetArPfad;
        private System.Windows.Forms.Button btnGetArUncPfad;
        private System.Windows.Forms.TextBox txtDatenbankAr;
        private System.Windows.Forms.Label lblDatenbankAR;
        private System.Windows.Forms.TextBox txtLiefDatenbank;
        private System.Windows.Forms.Label lbllief1;
        private System.Windows.Forms.Button btnGetLiefuncPfad;
        private System.Windows.Forms.Button btnGetLiefPfad;
        private System.Windows.Forms.TextBox txtLiefUncPfad;
        private System.Windows.Forms.Label lbllief3;
        private System.Windows.Forms.TextBox txtLiefPfad;
        private System.Windows.Forms.Label lbllief2;
        private System.Windows.Forms.CheckBox chkLieferanten;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label7;
    }
}
