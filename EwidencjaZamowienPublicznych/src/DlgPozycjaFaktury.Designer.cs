namespace EwidencjaZamowienPublicznych {
    partial class DlgPozycjaFaktury {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtNazwaPozycji = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCPV = new System.Windows.Forms.TextBox();
            this.btnChooseCPV = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNetto = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBrutto = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.Text = "Nazwa pozycji:";
            // 
            // txtNazwaPozycji
            // 
            this.txtNazwaPozycji.Location = new System.Drawing.Point(100, 12);
            this.txtNazwaPozycji.Name = "txtNazwaPozycji";
            this.txtNazwaPozycji.Size = new System.Drawing.Size(372, 20);
            this.txtNazwaPozycji.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.Text = "Kod CPV:";
            // 
            // txtCPV
            // 
            this.txtCPV.Location = new System.Drawing.Point(100, 38);
            this.txtCPV.Name = "txtCPV";
            this.txtCPV.Size = new System.Drawing.Size(340, 20);
            this.txtCPV.TabIndex = 1;
            // 
            // btnChooseCPV
            // 
            this.btnChooseCPV.Location = new System.Drawing.Point(446, 37);
            this.btnChooseCPV.Name = "btnChooseCPV";
            this.btnChooseCPV.Size = new System.Drawing.Size(26, 22);
            this.btnChooseCPV.TabIndex = 2;
            this.btnChooseCPV.Text = "...";
            this.btnChooseCPV.UseVisualStyleBackColor = true;
            this.btnChooseCPV.Click += new System.EventHandler(this.btnChooseCPV_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.Text = "Wartość netto:";
            // 
            // txtNetto
            // 
            this.txtNetto.Location = new System.Drawing.Point(100, 64);
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.Size = new System.Drawing.Size(100, 20);
            this.txtNetto.TabIndex = 3;
            this.txtNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.Text = "Stawka VAT:";
            // 
            // cboVAT
            // 
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Items.AddRange(new object[] {
            "23%",
            "8%",
            "5%",
            "0%",
            "zwolnione",
            "różne stawki"});
            this.cboVAT.Location = new System.Drawing.Point(100, 90);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(100, 21);
            this.cboVAT.TabIndex = 4;
            this.cboVAT.Text = "23%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(211, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.Text = "Kwota VAT:";
            // 
            // txtVAT
            // 
            this.txtVAT.Location = new System.Drawing.Point(281, 90);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(100, 20);
            this.txtVAT.TabIndex = 5;
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.Text = "Wartość brutto:";
            // 
            // txtBrutto
            // 
            this.txtBrutto.Location = new System.Drawing.Point(100, 117);
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.ReadOnly = true;
            this.txtBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtBrutto.TabIndex = 6;
            this.txtBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(316, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgPozycjaFaktury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 187);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNazwaPozycji);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCPV);
            this.Controls.Add(this.btnChooseCPV);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNetto);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboVAT);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBrutto);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPozycjaFaktury";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja faktury";
            this.Load += new System.EventHandler(this.DlgPozycjaFaktury_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNazwaPozycji;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCPV;
        private System.Windows.Forms.Button btnChooseCPV;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNetto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBrutto;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
