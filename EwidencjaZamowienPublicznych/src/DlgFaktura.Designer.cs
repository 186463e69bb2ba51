namespace EwidencjaZamowienPublicznych {
    partial class DlgFaktura {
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
            this.components = new System.ComponentModel.Container();
            this.btnChooseWykonawca = new System.Windows.Forms.Button();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtBrutto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNetto = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNrFaktury = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNrUmowy = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWykonawca = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnChooseUmowa = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDataFaktury = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btnEditPozycjaFaktury = new System.Windows.Forms.Button();
            this.btnDeletePozycjaFaktury = new System.Windows.Forms.Button();
            this.btnAddPozycjaFaktury = new System.Windows.Forms.Button();
            this.dgPozycjeFaktur = new System.Windows.Forms.DataGridView();
            this.nazwaPozycjiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nettoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vATStawkaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vATValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bruttoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPVDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceFakturaPozycja = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgPozycjeFaktur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFakturaPozycja)).BeginInit();
            this.SuspendLayout();
            // 
            // btnChooseWykonawca
            // 
            this.btnChooseWykonawca.Location = new System.Drawing.Point(693, 60);
            this.btnChooseWykonawca.Name = "btnChooseWykonawca";
            this.btnChooseWykonawca.Size = new System.Drawing.Size(58, 23);
            this.btnChooseWykonawca.TabIndex = 3;
            this.btnChooseWykonawca.Text = "wybierz";
            this.btnChooseWykonawca.UseVisualStyleBackColor = true;
            this.btnChooseWykonawca.Click += new System.EventHandler(this.btnChooseWykonawca_Click);
            // 
            // txtVAT
            // 
            this.txtVAT.Location = new System.Drawing.Point(281, 291);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(100, 20);
            this.txtVAT.TabIndex = 9;
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAT.Enter += new System.EventHandler(this.txtVAT_Enter);
            this.txtVAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVAT_KeyDown);
            this.txtVAT.Leave += new System.EventHandler(this.txtVAT_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(211, 296);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 61;
            this.label14.Text = "Kwota VAT:";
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
            this.cboVAT.Location = new System.Drawing.Point(100, 290);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(100, 21);
            this.cboVAT.TabIndex = 8;
            this.cboVAT.Text = "23%";
            this.cboVAT.SelectedIndexChanged += new System.EventHandler(this.cboVAT_SelectedIndexChanged);
            this.cboVAT.Leave += new System.EventHandler(this.cboVAT_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 296);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 60;
            this.label13.Text = "Stawka VAT:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(677, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(596, 351);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtBrutto
            // 
            this.txtBrutto.Location = new System.Drawing.Point(100, 317);
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.ReadOnly = true;
            this.txtBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtBrutto.TabIndex = 10;
            this.txtBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 54;
            this.label7.Text = "Wartość brutto:";
            // 
            // txtNetto
            // 
            this.txtNetto.Location = new System.Drawing.Point(100, 264);
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.Size = new System.Drawing.Size(100, 20);
            this.txtNetto.TabIndex = 7;
            this.txtNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNetto_KeyDown);
            this.txtNetto.Leave += new System.EventHandler(this.txtNetto_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 267);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 51;
            this.label8.Text = "Wartość netto:";
            // 
            // txtLP
            // 
            this.txtLP.Enabled = false;
            this.txtLP.Location = new System.Drawing.Point(100, 6);
            this.txtLP.Name = "txtLP";
            this.txtLP.Size = new System.Drawing.Size(100, 20);
            this.txtLP.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "LP:";
            // 
            // txtNrFaktury
            // 
            this.txtNrFaktury.Location = new System.Drawing.Point(100, 110);
            this.txtNrFaktury.Name = "txtNrFaktury";
            this.txtNrFaktury.Size = new System.Drawing.Size(587, 20);
            this.txtNrFaktury.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Numer faktury:";
            // 
            // txtNrUmowy
            // 
            this.txtNrUmowy.Location = new System.Drawing.Point(100, 84);
            this.txtNrUmowy.Name = "txtNrUmowy";
            this.txtNrUmowy.Size = new System.Drawing.Size(587, 20);
            this.txtNrUmowy.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Numer umowy:";
            // 
            // txtWykonawca
            // 
            this.txtWykonawca.Location = new System.Drawing.Point(100, 58);
            this.txtWykonawca.Name = "txtWykonawca";
            this.txtWykonawca.Size = new System.Drawing.Size(587, 20);
            this.txtWykonawca.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Wykonawca";
            // 
            // btnChooseUmowa
            // 
            this.btnChooseUmowa.Location = new System.Drawing.Point(693, 87);
            this.btnChooseUmowa.Name = "btnChooseUmowa";
            this.btnChooseUmowa.Size = new System.Drawing.Size(58, 23);
            this.btnChooseUmowa.TabIndex = 5;
            this.btnChooseUmowa.Text = "wybierz";
            this.btnChooseUmowa.UseVisualStyleBackColor = true;
            this.btnChooseUmowa.Click += new System.EventHandler(this.btnChooseUmowa_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Data faktury:";
            // 
            // dtDataFaktury
            // 
            this.dtDataFaktury.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFaktury.Location = new System.Drawing.Point(100, 32);
            this.dtDataFaktury.Name = "dtDataFaktury";
            this.dtDataFaktury.Size = new System.Drawing.Size(100, 20);
            this.dtDataFaktury.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Pozycje faktury:";
            // 
            // btnEditPozycjaFaktury
            // 
            this.btnEditPozycjaFaktury.Enabled = false;
            this.btnEditPozycjaFaktury.Location = new System.Drawing.Point(693, 185);
            this.btnEditPozycjaFaktury.Name = "btnEditPozycjaFaktury";
            this.btnEditPozycjaFaktury.Size = new System.Drawing.Size(58, 23);
            this.btnEditPozycjaFaktury.TabIndex = 129;
            this.btnEditPozycjaFaktury.Text = "edycja";
            this.btnEditPozycjaFaktury.UseVisualStyleBackColor = true;
            this.btnEditPozycjaFaktury.Click += new System.EventHandler(this.btnEditPozycjaFaktury_Click);
            // 
            // btnDeletePozycjaFaktury
            // 
            this.btnDeletePozycjaFaktury.Enabled = false;
            this.btnDeletePozycjaFaktury.Location = new System.Drawing.Point(693, 214);
            this.btnDeletePozycjaFaktury.Name = "btnDeletePozycjaFaktury";
            this.btnDeletePozycjaFaktury.Size = new System.Drawing.Size(58, 23);
            this.btnDeletePozycjaFaktury.TabIndex = 128;
            this.btnDeletePozycjaFaktury.Text = "usuń";
            this.btnDeletePozycjaFaktury.UseVisualStyleBackColor = true;
            this.btnDeletePozycjaFaktury.Click += new System.EventHandler(this.btnDeletePozycjaFaktury_Click);
            // 
            // btnAddPozycjaFaktury
            // 
            this.btnAddPozycjaFaktury.Location = new System.Drawing.Point(693, 156);
            this.btnAddPozycjaFaktury.Name = "btnAddPozycjaFaktury";
            this.btnAddPozycjaFaktury.Size = new System.Drawing.Size(58, 23);
            this.btnAddPozycjaFaktury.TabIndex = 127;
            this.btnAddPozycjaFaktury.Text = "dodaj";
            this.btnAddPozycjaFaktury.UseVisualStyleBackColor = true;
            this.btnAddPozycjaFaktury.Click += new System.EventHandler(this.btnAddPozycjaFaktury_Click);
            // 
            // dgPozycjeFaktur
            // 
            this.dgPozycjeFaktur.AllowUserToAddRows = false;
            this.dgPozycjeFaktur.AllowUserToDeleteRows = false;
            this.dgPozycjeFaktur.AutoGenerateColumns = false;
            this.dgPozycjeFaktur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPozycjeFaktur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nazwaPozycjiDataGridViewTextBoxColumn,
            this.nettoDataGridViewTextBoxColumn,
            this.vATStawkaDataGridViewTextBoxColumn,
            this.vATValueDataGridViewTextBoxColumn,
            this.bruttoDataGridViewTextBoxColumn,
            this.cPVDataGridViewTextBoxColumn});
            this.dgPozycjeFaktur.DataSource = this.bindingSourceFakturaPozycja;
            this.dgPozycjeFaktur.Location = new System.Drawing.Point(12, 156);
            this.dgPozycjeFaktur.Name = "dgPozycjeFaktur";
            this.dgPozycjeFaktur.ReadOnly = true;
            this.dgPozycjeFaktur.RowHeadersWidth = 25;
            this.dgPozycjeFaktur.Size = new System.Drawing.Size(675, 102);
            this.dgPozycjeFaktur.TabIndex = 125;
            this.dgPozycjeFaktur.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPozycjeFaktur_CellDoubleClick);
            this.dgPozycjeFaktur.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgPozycjeFaktur_CellFormatting);
            this.dgPozycjeFaktur.SelectionChanged += new System.EventHandler(this.dgPozycjeFaktur_SelectionChanged);
            // 
            // nazwaPozycjiDataGridViewTextBoxColumn
            // 
            this.nazwaPozycjiDataGridViewTextBoxColumn.DataPropertyName = "NazwaPozycji";
            this.nazwaPozycjiDataGridViewTextBoxColumn.HeaderText = "Nazwa pozycji";
            this.nazwaPozycjiDataGridViewTextBoxColumn.Name = "nazwaPozycjiDataGridViewTextBoxColumn";
            this.nazwaPozycjiDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nettoDataGridViewTextBoxColumn
            // 
            this.nettoDataGridViewTextBoxColumn.DataPropertyName = "Netto";
            this.nettoDataGridViewTextBoxColumn.HeaderText = "Wartość netto";
            this.nettoDataGridViewTextBoxColumn.Name = "nettoDataGridViewTextBoxColumn";
            this.nettoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vATStawkaDataGridViewTextBoxColumn
            // 
            this.vATStawkaDataGridViewTextBoxColumn.DataPropertyName = "VATStawka";
            this.vATStawkaDataGridViewTextBoxColumn.HeaderText = "Stawka VAT";
            this.vATStawkaDataGridViewTextBoxColumn.Name = "vATStawkaDataGridViewTextBoxColumn";
            this.vATStawkaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vATValueDataGridViewTextBoxColumn
            // 
            this.vATValueDataGridViewTextBoxColumn.DataPropertyName = "VATValue";
            this.vATValueDataGridViewTextBoxColumn.HeaderText = "Kwota VAT";
            this.vATValueDataGridViewTextBoxColumn.Name = "vATValueDataGridViewTextBoxColumn";
            this.vATValueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bruttoDataGridViewTextBoxColumn
            // 
            this.bruttoDataGridViewTextBoxColumn.DataPropertyName = "Brutto";
            this.bruttoDataGridViewTextBoxColumn.FillWeight = 120F;
            this.bruttoDataGridViewTextBoxColumn.HeaderText = "Wartość brutto";
            this.bruttoDataGridViewTextBoxColumn.Name = "bruttoDataGridViewTextBoxColumn";
            this.bruttoDataGridViewTextBoxColumn.ReadOnly = true;
            this.bruttoDataGridViewTextBoxColumn.Width = 120;
            // 
            // cPVDataGridViewTextBoxColumn
            // 
            this.cPVDataGridViewTextBoxColumn.DataPropertyName = "CPV";
            this.cPVDataGridViewTextBoxColumn.HeaderText = "Kod CPV";
            this.cPVDataGridViewTextBoxColumn.Name = "cPVDataGridViewTextBoxColumn";
            this.cPVDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSourceFakturaPozycja
            // 
            this.bindingSourceFakturaPozycja.DataSource = typeof(EZPCommon.Data.FakturaPozycjaData);
            // 
            // DlgFaktura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 386);
            this.Controls.Add(this.btnEditPozycjaFaktury);
            this.Controls.Add(this.btnDeletePozycjaFaktury);
            this.Controls.Add(this.btnAddPozycjaFaktury);
            this.Controls.Add(this.dgPozycjeFaktur);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtDataFaktury);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnChooseUmowa);
            this.Controls.Add(this.btnChooseWykonawca);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboVAT);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBrutto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNetto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtLP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNrFaktury);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNrUmowy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtWykonawca);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFaktura";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktura";
            this.Load += new System.EventHandler(this.DlgFaktura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPozycjeFaktur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFakturaPozycja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnChooseWykonawca;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtBrutto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNetto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNrFaktury;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNrUmowy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtWykonawca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnChooseUmowa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtDataFaktury;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnEditPozycjaFaktury;
        private System.Windows.Forms.Button btnDeletePozycjaFaktury;
        private System.Windows.Forms.Button btnAddPozycjaFaktury;
        private System.Windows.Forms.DataGridView dgPozycjeFaktur;
        private System.Windows.Forms.BindingSource bindingSourceFakturaPozycja;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaPozycjiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nettoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vATStawkaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vATValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bruttoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPVDataGridViewTextBoxColumn;
    }
}
