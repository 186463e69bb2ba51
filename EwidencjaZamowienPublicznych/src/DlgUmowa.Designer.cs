namespace EwidencjaZamowienPublicznych
{
    partial class DlgUmowa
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtLP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNrUmowy = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDataPodpisaniaUmowy = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNrSprawy = new System.Windows.Forms.TextBox();
            this.btnChoosePostepowanie = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNazwaZadania = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWykonawca = new System.Windows.Forms.TextBox();
            this.btnChooseWykonawca = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cboRodzajZadania = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboStatusUmowy = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtTerminZamowienia = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNetto = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBrutto = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUwagi = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 101;
            this.label1.Text = "LP:";
            // 
            // txtLP
            // 
            this.txtLP.Location = new System.Drawing.Point(140, 12);
            this.txtLP.Name = "txtLP";
            this.txtLP.Size = new System.Drawing.Size(100, 20);
            this.txtLP.TabIndex = 0;
            this.txtLP.Enabled = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 102;
            this.label2.Text = "Numer umowy:";
            // 
            // txtNrUmowy
            // 
            this.txtNrUmowy.Location = new System.Drawing.Point(140, 38);
            this.txtNrUmowy.Name = "txtNrUmowy";
            this.txtNrUmowy.Size = new System.Drawing.Size(420, 20);
            this.txtNrUmowy.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 103;
            this.label3.Text = "Data podpisania umowy:";
            // 
            // dtDataPodpisaniaUmowy
            // 
            this.dtDataPodpisaniaUmowy.Location = new System.Drawing.Point(140, 64);
            this.dtDataPodpisaniaUmowy.Name = "dtDataPodpisaniaUmowy";
            this.dtDataPodpisaniaUmowy.Size = new System.Drawing.Size(110, 20);
            this.dtDataPodpisaniaUmowy.TabIndex = 2;
            this.dtDataPodpisaniaUmowy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataPodpisaniaUmowy.ShowCheckBox = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.TabIndex = 104;
            this.label4.Text = "Numer sprawy:";
            // 
            // txtNrSprawy
            // 
            this.txtNrSprawy.Location = new System.Drawing.Point(140, 90);
            this.txtNrSprawy.Name = "txtNrSprawy";
            this.txtNrSprawy.Size = new System.Drawing.Size(420, 20);
            this.txtNrSprawy.TabIndex = 3;
            // 
            // btnChoosePostepowanie
            // 
            this.btnChoosePostepowanie.Location = new System.Drawing.Point(566, 88);
            this.btnChoosePostepowanie.Name = "btnChoosePostepowanie";
            this.btnChoosePostepowanie.Size = new System.Drawing.Size(58, 23);
            this.btnChoosePostepowanie.TabIndex = 4;
            this.btnChoosePostepowanie.Text = "wybierz";
            this.btnChoosePostepowanie.UseVisualStyleBackColor = true;
            this.btnChoosePostepowanie.Click += new System.EventHandler(this.btnChoosePostepowanie_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.TabIndex = 105;
            this.label5.Text = "Nazwa zadania:";
            // 
            // txtNazwaZadania
            // 
            this.txtNazwaZadania.Location = new System.Drawing.Point(140, 116);
            this.txtNazwaZadania.Name = "txtNazwaZadania";
            this.txtNazwaZadania.Size = new System.Drawing.Size(420, 20);
            this.txtNazwaZadania.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.TabIndex = 106;
            this.label6.Text = "Wykonawca:";
            // 
            // txtWykonawca
            // 
            this.txtWykonawca.Location = new System.Drawing.Point(140, 142);
            this.txtWykonawca.Name = "txtWykonawca";
            this.txtWykonawca.Size = new System.Drawing.Size(420, 20);
            this.txtWykonawca.TabIndex = 6;
            // 
            // btnChooseWykonawca
            // 
            this.btnChooseWykonawca.Location = new System.Drawing.Point(566, 140);
            this.btnChooseWykonawca.Name = "btnChooseWykonawca";
            this.btnChooseWykonawca.Size = new System.Drawing.Size(58, 23);
            this.btnChooseWykonawca.TabIndex = 7;
            this.btnChooseWykonawca.Text = "wybierz";
            this.btnChooseWykonawca.UseVisualStyleBackColor = true;
            this.btnChooseWykonawca.Click += new System.EventHandler(this.btnChooseWykonawca_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.TabIndex = 107;
            this.label7.Text = "Rodzaj zadania:";
            // 
            // cboRodzajZadania
            // 
            this.cboRodzajZadania.Location = new System.Drawing.Point(140, 168);
            this.cboRodzajZadania.Name = "cboRodzajZadania";
            this.cboRodzajZadania.Size = new System.Drawing.Size(200, 21);
            this.cboRodzajZadania.TabIndex = 8;
            this.cboRodzajZadania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRodzajZadania.FormattingEnabled = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.TabIndex = 108;
            this.label8.Text = "Status umowy:";
            // 
            // cboStatusUmowy
            // 
            this.cboStatusUmowy.Location = new System.Drawing.Point(140, 194);
            this.cboStatusUmowy.Name = "cboStatusUmowy";
            this.cboStatusUmowy.Size = new System.Drawing.Size(200, 21);
            this.cboStatusUmowy.TabIndex = 9;
            this.cboStatusUmowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusUmowy.FormattingEnabled = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.TabIndex = 109;
            this.label9.Text = "Termin zamówienia:";
            // 
            // dtTerminZamowienia
            // 
            this.dtTerminZamowienia.Location = new System.Drawing.Point(140, 220);
            this.dtTerminZamowienia.Name = "dtTerminZamowienia";
            this.dtTerminZamowienia.Size = new System.Drawing.Size(110, 20);
            this.dtTerminZamowienia.TabIndex = 10;
            this.dtTerminZamowienia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTerminZamowienia.ShowCheckBox = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 249);
            this.label10.Name = "label10";
            this.label10.TabIndex = 110;
            this.label10.Text = "Wartość netto:";
            // 
            // txtNetto
            // 
            this.txtNetto.Location = new System.Drawing.Point(140, 246);
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.Size = new System.Drawing.Size(100, 20);
            this.txtNetto.TabIndex = 11;
            this.txtNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 275);
            this.label11.Name = "label11";
            this.label11.TabIndex = 111;
            this.label11.Text = "Stawka VAT:";
            // 
            // cboVAT
            // 
            this.cboVAT.Location = new System.Drawing.Point(140, 272);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(100, 21);
            this.cboVAT.TabIndex = 12;
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Items.AddRange(new object[] {
            "23%",
            "8%",
            "5%",
            "0%",
            "zwolnione",
            "różne stawki"});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(260, 275);
            this.label12.Name = "label12";
            this.label12.TabIndex = 112;
            this.label12.Text = "Kwota VAT:";
            // 
            // txtVAT
            // 
            this.txtVAT.Location = new System.Drawing.Point(330, 272);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(100, 20);
            this.txtVAT.TabIndex = 13;
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 301);
            this.label13.Name = "label13";
            this.label13.TabIndex = 113;
            this.label13.Text = "Wartość brutto:";
            // 
            // txtBrutto
            // 
            this.txtBrutto.Location = new System.Drawing.Point(140, 298);
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtBrutto.TabIndex = 14;
            this.txtBrutto.ReadOnly = true;
            this.txtBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 327);
            this.label14.Name = "label14";
            this.label14.TabIndex = 114;
            this.label14.Text = "Uwagi:";
            // 
            // txtUwagi
            // 
            this.txtUwagi.Location = new System.Drawing.Point(140, 324);
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.Size = new System.Drawing.Size(484, 60);
            this.txtUwagi.TabIndex = 15;
            this.txtUwagi.Multiline = true;
            this.txtUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(468, 398);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(549, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgUmowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 433);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNrUmowy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtDataPodpisaniaUmowy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNrSprawy);
            this.Controls.Add(this.btnChoosePostepowanie);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNazwaZadania);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtWykonawca);
            this.Controls.Add(this.btnChooseWykonawca);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboRodzajZadania);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboStatusUmowy);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtTerminZamowienia);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtNetto);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboVAT);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtBrutto);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtUwagi);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgUmowa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umowa";
            this.Load += new System.EventHandler(this.DlgUmowa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNrUmowy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtDataPodpisaniaUmowy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNrSprawy;
        private System.Windows.Forms.Button btnChoosePostepowanie;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNazwaZadania;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWykonawca;
        private System.Windows.Forms.Button btnChooseWykonawca;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboRodzajZadania;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboStatusUmowy;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtTerminZamowienia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNetto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBrutto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtUwagi;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
