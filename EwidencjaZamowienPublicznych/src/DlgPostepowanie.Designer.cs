namespace EwidencjaZamowienPublicznych
{
    partial class DlgPostepowanie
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtWartoscZadaniaVAT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboWartoscZadaniaVAT = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtDataWszczecia = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.cboTrybPostepowania = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWartoscZadaniaBrutto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWartoscZadaniaNetto = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaProg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNazwaZadania = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNrSprawy = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKodCPV = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTypZamowienia = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboRodzajZamowienia = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaNettoPLN = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaNettoEURO = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtDataSkladaniaWnioskow = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtDataSkladaniaOfert = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnChooseCPV = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cboSposobRozstrzygniecia = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDataRozstrzygniecia = new System.Windows.Forms.Label();
            this.dtDataRozstrzygnieciaPostepowania = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNrOgloszeniaOZamowieniu = new System.Windows.Forms.TextBox();
            this.cboPodstawaPrawna = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnWartoscKryteriaWykonawcy = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.lblWybranyWykonawca = new System.Windows.Forms.Label();
            this.btnObliczPunktacje = new System.Windows.Forms.Button();
            this.dgWartoscKryteriaWykonawcy = new System.Windows.Forms.DataGridView();
            this.Wynik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label32 = new System.Windows.Forms.Label();
            this.btnEditKryteria = new System.Windows.Forms.Button();
            this.btnDeleteKryteria = new System.Windows.Forms.Button();
            this.btnAddKryteria = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.dgKryteria = new System.Windows.Forms.DataGridView();
            this.btnDeleteWykonawcaKryteria = new System.Windows.Forms.Button();
            this.btnAddWykonawcaKryteria = new System.Windows.Forms.Button();
            this.lbxWykonawcyKryteria = new System.Windows.Forms.ListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnUsunWykonawca = new System.Windows.Forms.Button();
            this.btnAddWykonawca = new System.Windows.Forms.Button();
            this.lbxWykonawcy = new System.Windows.Forms.ListBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNrOgloszeniaOUdzieleniuZamowienia = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtUwagi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWartoscRozstrzygnieciaVAT = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboWartoscRozstrzygnieciaVAT = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtWartoscRozstrzygnieciaBrutto = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtWartoscRozstrzygnieciaNetto = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dgAssignedUmowy = new System.Windows.Forms.DataGridView();
            this.colNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwaZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNrSprawy = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.numLiczbaZlozonychOfert = new System.Windows.Forms.NumericUpDown();
            this.numLiczbaOdrzuconychOfert = new System.Windows.Forms.NumericUpDown();
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp = new System.Windows.Forms.NumericUpDown();
            this.numLiczbaPodwykonawcowCzesciZamowienia = new System.Windows.Forms.NumericUpDown();
            this.chkZamowienieUdzieloneWykonawcyMisp = new System.Windows.Forms.CheckBox();
            this.chkZamowienieUdzieloneWykonawcomWspolnie = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numLiczbaWykonawcowWykluczonychZUdzialu = new System.Windows.Forms.NumericUpDown();
            this.numLiczbaWykrytychPorozumien = new System.Windows.Forms.NumericUpDown();
            this.numLiczbaPrzypadkowKonfliktInteresow = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.nazwaKryteriumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wartoscDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.liczbaPunktowDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wartosciKryteriumDlaWykonawcyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wagaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryteriaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.umowaCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWartoscKryteriaWykonawcy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKryteria)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAssignedUmowy)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaZlozonychOfert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaOdrzuconychOfert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaOfertZlozonychPrzezWykonawcowMisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaPodwykonawcowCzesciZamowienia)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaWykonawcowWykluczonychZUdzialu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaWykrytychPorozumien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaPrzypadkowKonfliktInteresow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartosciKryteriumDlaWykonawcyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryteriaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.umowaCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtWartoscZadaniaVAT
            // 
            this.txtWartoscZadaniaVAT.Location = new System.Drawing.Point(363, 155);
            this.txtWartoscZadaniaVAT.Name = "txtWartoscZadaniaVAT";
            this.txtWartoscZadaniaVAT.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscZadaniaVAT.TabIndex = 8;
            this.txtWartoscZadaniaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscZadaniaVAT.Enter += new System.EventHandler(this.txtWartoscZadaniaVAT_Enter);
            this.txtWartoscZadaniaVAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscZadaniaVAT_KeyDown);
            this.txtWartoscZadaniaVAT.Leave += new System.EventHandler(this.txtWartoscZadaniaVAT_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(293, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "Kwota VAT:";
            // 
            // cboWartoscZadaniaVAT
            // 
            this.cboWartoscZadaniaVAT.FormattingEnabled = true;
            this.cboWartoscZadaniaVAT.Items.AddRange(new object[] {
            "23%",
            "8%",
            "5%",
            "0%",
            "zwolnione",
            "różne stawki"});
            this.cboWartoscZadaniaVAT.Location = new System.Drawing.Point(182, 154);
            this.cboWartoscZadaniaVAT.Name = "cboWartoscZadaniaVAT";
            this.cboWartoscZadaniaVAT.Size = new System.Drawing.Size(100, 21);
            this.cboWartoscZadaniaVAT.TabIndex = 7;
            this.cboWartoscZadaniaVAT.Text = "23%";
            this.cboWartoscZadaniaVAT.SelectedIndexChanged += new System.EventHandler(this.cboWartoscZadaniaVAT_SelectedIndexChanged);
            this.cboWartoscZadaniaVAT.Leave += new System.EventHandler(this.cboWartoscZadaniaVAT_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 59;
            this.label13.Text = "Stawka VAT:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(602, 532);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(521, 532);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtDataWszczecia
            // 
            this.dtDataWszczecia.CustomFormat = "yyyy-MM-dd";
            this.dtDataWszczecia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataWszczecia.Location = new System.Drawing.Point(193, 106);
            this.dtDataWszczecia.Name = "dtDataWszczecia";
            this.dtDataWszczecia.Size = new System.Drawing.Size(115, 20);
            this.dtDataWszczecia.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.TabIndex = 57;
            this.label11.Text = "Data wszczęcia:";
            // 
            // cboTrybPostepowania
            // 
            this.cboTrybPostepowania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrybPostepowania.FormattingEnabled = true;
            this.cboTrybPostepowania.Location = new System.Drawing.Point(193, 52);
            this.cboTrybPostepowania.Name = "cboTrybPostepowania";
            this.cboTrybPostepowania.Size = new System.Drawing.Size(443, 21);
            this.cboTrybPostepowania.TabIndex = 1;
            this.cboTrybPostepowania.SelectedIndexChanged += new System.EventHandler(this.cboTrybPostepowania_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 55;
            this.label10.Text = "Tryb postępowania:";
            // 
            // txtWartoscZadaniaBrutto
            // 
            this.txtWartoscZadaniaBrutto.Location = new System.Drawing.Point(182, 181);
            this.txtWartoscZadaniaBrutto.Name = "txtWartoscZadaniaBrutto";
            this.txtWartoscZadaniaBrutto.ReadOnly = true;
            this.txtWartoscZadaniaBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscZadaniaBrutto.TabIndex = 9;
            this.txtWartoscZadaniaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "Wartość zadania brutto:";
            // 
            // txtWartoscZadaniaNetto
            // 
            this.txtWartoscZadaniaNetto.Location = new System.Drawing.Point(182, 128);
            this.txtWartoscZadaniaNetto.Name = "txtWartoscZadaniaNetto";
            this.txtWartoscZadaniaNetto.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscZadaniaNetto.TabIndex = 6;
            this.txtWartoscZadaniaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscZadaniaNetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscZadaniaNetto_KeyDown);
            this.txtWartoscZadaniaNetto.Leave += new System.EventHandler(this.txtWartoscZadaniaNetto_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Wartość zadania netto:";
            // 
            // txtWartoscSzacunkowaProg
            // 
            this.txtWartoscSzacunkowaProg.Location = new System.Drawing.Point(182, 207);
            this.txtWartoscSzacunkowaProg.Name = "txtWartoscSzacunkowaProg";
            this.txtWartoscSzacunkowaProg.ReadOnly = true;
            this.txtWartoscSzacunkowaProg.Size = new System.Drawing.Size(443, 20);
            this.txtWartoscSzacunkowaProg.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Wartość szacunkowa próg:";
            // 
            // txtLP
            // 
            this.txtLP.Enabled = false;
            this.txtLP.Location = new System.Drawing.Point(187, 6);
            this.txtLP.Name = "txtLP";
            this.txtLP.Size = new System.Drawing.Size(100, 20);
            this.txtLP.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "LP:";
            // 
            // txtNazwaZadania
            // 
            this.txtNazwaZadania.Location = new System.Drawing.Point(187, 58);
            this.txtNazwaZadania.Name = "txtNazwaZadania";
            this.txtNazwaZadania.Size = new System.Drawing.Size(443, 20);
            this.txtNazwaZadania.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Nazwa zadania:";
            // 
            // txtNrSprawy
            // 
            this.txtNrSprawy.Location = new System.Drawing.Point(187, 32);
            this.txtNrSprawy.Name = "txtNrSprawy";
            this.txtNrSprawy.Size = new System.Drawing.Size(216, 20);
            this.txtNrSprawy.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Numer sprawy:";
            // 
            // txtKodCPV
            // 
            this.txtKodCPV.Location = new System.Drawing.Point(182, 22);
            this.txtKodCPV.Name = "txtKodCPV";
            this.txtKodCPV.Size = new System.Drawing.Size(387, 20);
            this.txtKodCPV.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Kod CPV:";
            // 
            // cboTypZamowienia
            // 
            this.cboTypZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypZamowienia.FormattingEnabled = true;
            this.cboTypZamowienia.Location = new System.Drawing.Point(182, 48);
            this.cboTypZamowienia.Name = "cboTypZamowienia";
            this.cboTypZamowienia.Size = new System.Drawing.Size(443, 21);
            this.cboTypZamowienia.TabIndex = 2;
            this.cboTypZamowienia.SelectedIndexChanged += new System.EventHandler(this.cboTypZamowienia_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 64;
            this.label15.Text = "Typ zamówienia:";
            // 
            // cboRodzajZamowienia
            // 
            this.cboRodzajZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRodzajZamowienia.FormattingEnabled = true;
            this.cboRodzajZamowienia.Location = new System.Drawing.Point(182, 75);
            this.cboRodzajZamowienia.Name = "cboRodzajZamowienia";
            this.cboRodzajZamowienia.Size = new System.Drawing.Size(443, 21);
            this.cboRodzajZamowienia.TabIndex = 3;
            this.cboRodzajZamowienia.SelectedIndexChanged += new System.EventHandler(this.cboRodzajZamowienia_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 66;
            this.label16.Text = "Rodzaj zamówienia:";
            // 
            // txtWartoscSzacunkowaNettoPLN
            // 
            this.txtWartoscSzacunkowaNettoPLN.Location = new System.Drawing.Point(182, 102);
            this.txtWartoscSzacunkowaNettoPLN.Name = "txtWartoscSzacunkowaNettoPLN";
            this.txtWartoscSzacunkowaNettoPLN.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscSzacunkowaNettoPLN.TabIndex = 4;
            this.txtWartoscSzacunkowaNettoPLN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscSzacunkowaNettoPLN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscSzacunkowaNettoPLN_KeyDown);
            this.txtWartoscSzacunkowaNettoPLN.Leave += new System.EventHandler(this.txtWartoscSzacunkowaNettoPLN_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(164, 13);
            this.label17.TabIndex = 68;
            this.label17.Text = "Wartość szacunkowa netto PLN:";
            // 
            // txtWartoscSzacunkowaNettoEURO
            // 
            this.txtWartoscSzacunkowaNettoEURO.Location = new System.Drawing.Point(469, 104);
            this.txtWartoscSzacunkowaNettoEURO.Name = "txtWartoscSzacunkowaNettoEURO";
            this.txtWartoscSzacunkowaNettoEURO.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscSzacunkowaNettoEURO.TabIndex = 5;
            this.txtWartoscSzacunkowaNettoEURO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscSzacunkowaNettoEURO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscSzacunkowaNettoEURO_KeyDown);
            this.txtWartoscSzacunkowaNettoEURO.Leave += new System.EventHandler(this.txtWartoscSzacunkowaNettoEURO_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(293, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(174, 13);
            this.label18.TabIndex = 70;
            this.label18.Text = "Wartość szacunkowa netto EURO:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 13);
            this.label19.TabIndex = 74;
            this.label19.Text = "Podstawa prawna:";
            // 
            // dtDataSkladaniaWnioskow
            // 
            this.dtDataSkladaniaWnioskow.Checked = false;
            this.dtDataSkladaniaWnioskow.CustomFormat = "yyyy-MM-dd";
            this.dtDataSkladaniaWnioskow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataSkladaniaWnioskow.Location = new System.Drawing.Point(193, 132);
            this.dtDataSkladaniaWnioskow.Name = "dtDataSkladaniaWnioskow";
            this.dtDataSkladaniaWnioskow.ShowCheckBox = true;
            this.dtDataSkladaniaWnioskow.Size = new System.Drawing.Size(115, 20);
            this.dtDataSkladaniaWnioskow.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 135);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(133, 13);
            this.label20.TabIndex = 76;
            this.label20.Text = "Data składania wniosków:";
            // 
            // dtDataSkladaniaOfert
            // 
            this.dtDataSkladaniaOfert.CustomFormat = "yyyy-MM-dd";
            this.dtDataSkladaniaOfert.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataSkladaniaOfert.Location = new System.Drawing.Point(193, 158);
            this.dtDataSkladaniaOfert.Name = "dtDataSkladaniaOfert";
            this.dtDataSkladaniaOfert.Size = new System.Drawing.Size(115, 20);
            this.dtDataSkladaniaOfert.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 161);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 13);
            this.label21.TabIndex = 78;
            this.label21.Text = "Data składania ofert:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(5, 84);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 442);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnChooseCPV);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtWartoscSzacunkowaProg);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtWartoscZadaniaNetto);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtWartoscZadaniaBrutto);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.cboWartoscZadaniaVAT);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtWartoscZadaniaVAT);
            this.tabPage1.Controls.Add(this.txtKodCPV);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.cboTypZamowienia);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cboRodzajZamowienia);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtWartoscSzacunkowaNettoPLN);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtWartoscSzacunkowaNettoEURO);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(664, 416);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Zamówienie";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnChooseCPV
            // 
            this.btnChooseCPV.Location = new System.Drawing.Point(576, 22);
            this.btnChooseCPV.Name = "btnChooseCPV";
            this.btnChooseCPV.Size = new System.Drawing.Size(50, 20);
            this.btnChooseCPV.TabIndex = 1;
            this.btnChooseCPV.Text = "wybierz";
            this.btnChooseCPV.UseVisualStyleBackColor = true;
            this.btnChooseCPV.Click += new System.EventHandler(this.btnChooseCPV_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cboSposobRozstrzygniecia);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.lblDataRozstrzygniecia);
            this.tabPage2.Controls.Add(this.dtDataRozstrzygnieciaPostepowania);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtNrOgloszeniaOZamowieniu);
            this.tabPage2.Controls.Add(this.cboPodstawaPrawna);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.cboTrybPostepowania);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.dtDataWszczecia);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.dtDataSkladaniaWnioskow);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.dtDataSkladaniaOfert);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(664, 416);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ogłoszenie";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cboSposobRozstrzygniecia
            // 
            this.cboSposobRozstrzygniecia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSposobRozstrzygniecia.FormattingEnabled = true;
            this.cboSposobRozstrzygniecia.Location = new System.Drawing.Point(193, 210);
            this.cboSposobRozstrzygniecia.Name = "cboSposobRozstrzygniecia";
            this.cboSposobRozstrzygniecia.Size = new System.Drawing.Size(443, 21);
            this.cboSposobRozstrzygniecia.TabIndex = 7;
            this.cboSposobRozstrzygniecia.SelectedIndexChanged += new System.EventHandler(this.cboSposobRozstrzygniecia_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 213);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(118, 13);
            this.label23.TabIndex = 102;
            this.label23.Text = "Sposób rozstrzygnięcia:";
            // 
            // lblDataRozstrzygniecia
            // 
            this.lblDataRozstrzygniecia.AutoSize = true;
            this.lblDataRozstrzygniecia.Location = new System.Drawing.Point(11, 188);
            this.lblDataRozstrzygniecia.Name = "lblDataRozstrzygniecia";
            this.lblDataRozstrzygniecia.Size = new System.Drawing.Size(174, 13);
            this.lblDataRozstrzygniecia.TabIndex = 101;
            this.lblDataRozstrzygniecia.Text = "Data rozstrzygnięcia postępowania:";
            // 
            // dtDataRozstrzygnieciaPostepowania
            // 
            this.dtDataRozstrzygnieciaPostepowania.Checked = false;
            this.dtDataRozstrzygnieciaPostepowania.CustomFormat = "yyyy-MM-dd";
            this.dtDataRozstrzygnieciaPostepowania.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataRozstrzygnieciaPostepowania.Location = new System.Drawing.Point(193, 184);
            this.dtDataRozstrzygnieciaPostepowania.Name = "dtDataRozstrzygnieciaPostepowania";
            this.dtDataRozstrzygnieciaPostepowania.ShowCheckBox = true;
            this.dtDataRozstrzygnieciaPostepowania.Size = new System.Drawing.Size(115, 20);
            this.dtDataRozstrzygnieciaPostepowania.TabIndex = 6;
            this.dtDataRozstrzygnieciaPostepowania.ValueChanged += new System.EventHandler(this.dtDataRozstrzygnieciaPostepowania_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(279, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "Nr ogłoszenia o zamówieniu w odpowiednim publikatorze:";
            // 
            // txtNrOgloszeniaOZamowieniu
            // 
            this.txtNrOgloszeniaOZamowieniu.Location = new System.Drawing.Point(17, 26);
            this.txtNrOgloszeniaOZamowieniu.Name = "txtNrOgloszeniaOZamowieniu";
            this.txtNrOgloszeniaOZamowieniu.Size = new System.Drawing.Size(616, 20);
            this.txtNrOgloszeniaOZamowieniu.TabIndex = 0;
            // 
            // cboPodstawaPrawna
            // 
            this.cboPodstawaPrawna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPodstawaPrawna.Enabled = false;
            this.cboPodstawaPrawna.FormattingEnabled = true;
            this.cboPodstawaPrawna.Location = new System.Drawing.Point(193, 79);
            this.cboPodstawaPrawna.Name = "cboPodstawaPrawna";
            this.cboPodstawaPrawna.Size = new System.Drawing.Size(443, 21);
            this.cboPodstawaPrawna.TabIndex = 2;
            this.cboPodstawaPrawna.DropDown += new System.EventHandler(this.cboPodstawaPrawna_DropDown);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnWartoscKryteriaWykonawcy);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.lblWybranyWykonawca);
            this.tabPage4.Controls.Add(this.btnObliczPunktacje);
            this.tabPage4.Controls.Add(this.dgWartoscKryteriaWykonawcy);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.btnEditKryteria);
            this.tabPage4.Controls.Add(this.btnDeleteKryteria);
            this.tabPage4.Controls.Add(this.btnAddKryteria);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.dgKryteria);
            this.tabPage4.Controls.Add(this.btnDeleteWykonawcaKryteria);
            this.tabPage4.Controls.Add(this.btnAddWykonawcaKryteria);
            this.tabPage4.Controls.Add(this.lbxWykonawcyKryteria);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(664, 416);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Kryteria";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnWartoscKryteriaWykonawcy
            // 
            this.btnWartoscKryteriaWykonawcy.Location = new System.Drawing.Point(599, 274);
            this.btnWartoscKryteriaWykonawcy.Name = "btnWartoscKryteriaWykonawcy";
            this.btnWartoscKryteriaWykonawcy.Size = new System.Drawing.Size(51, 23);
            this.btnWartoscKryteriaWykonawcy.TabIndex = 130;
            this.btnWartoscKryteriaWykonawcy.Text = "edycja";
            this.btnWartoscKryteriaWykonawcy.UseVisualStyleBackColor = true;
            this.btnWartoscKryteriaWykonawcy.Click += new System.EventHandler(this.btnWartoscKryteriaWykonawcy_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(18, 256);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(460, 15);
            this.label33.TabIndex = 129;
            this.label33.Text = "W przypadku kryteriów innych niż podstawowe należy w tabeli podać przyznaną liczbę punktów";
            // 
            // lblWybranyWykonawca
            // 
            this.lblWybranyWykonawca.AutoSize = true;
            this.lblWybranyWykonawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWybranyWykonawca.Location = new System.Drawing.Point(253, 238);
            this.lblWybranyWykonawca.Name = "lblWybranyWykonawca";
            this.lblWybranyWykonawca.Size = new System.Drawing.Size(126, 13);
            this.lblWybranyWykonawca.TabIndex = 128;
            this.lblWybranyWykonawca.Text = "Wybrany wykonawca";
            this.lblWybranyWykonawca.Visible = false;
            // 
            // btnObliczPunktacje
            // 
            this.btnObliczPunktacje.BackColor = System.Drawing.Color.Red;
            this.btnObliczPunktacje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnObliczPunktacje.ForeColor = System.Drawing.Color.White;
            this.btnObliczPunktacje.Location = new System.Drawing.Point(15, 382);
            this.btnObliczPunktacje.Name = "btnObliczPunktacje";
            this.btnObliczPunktacje.Size = new System.Drawing.Size(231, 23);
            this.btnObliczPunktacje.TabIndex = 127;
            this.btnObliczPunktacje.Text = "Oblicz punktację";
            this.btnObliczPunktacje.UseVisualStyleBackColor = false;
            this.btnObliczPunktacje.Click += new System.EventHandler(this.btnObliczPunktacje_Click);
            // 
            // dgWartoscKryteriaWykonawcy
            // 
            this.dgWartoscKryteriaWykonawcy.AllowUserToAddRows = false;
            this.dgWartoscKryteriaWykonawcy.AllowUserToDeleteRows = false;
            this.dgWartoscKryteriaWykonawcy.AutoGenerateColumns = false;
            this.dgWartoscKryteriaWykonawcy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWartoscKryteriaWykonawcy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nazwaKryteriumDataGridViewTextBoxColumn,
            this.wartoscDataGridViewTextBoxColumn,
            this.liczbaPunktowDataGridViewTextBoxColumn,
            this.Wynik});
            this.dgWartoscKryteriaWykonawcy.DataSource = this.wartosciKryteriumDlaWykonawcyBindingSource;
            this.dgWartoscKryteriaWykonawcy.Location = new System.Drawing.Point(15, 274);
            this.dgWartoscKryteriaWykonawcy.Name = "dgWartoscKryteriaWykonawcy";
            this.dgWartoscKryteriaWykonawcy.ReadOnly = true;
            this.dgWartoscKryteriaWykonawcy.RowHeadersWidth = 25;
            this.dgWartoscKryteriaWykonawcy.Size = new System.Drawing.Size(578, 103);
            this.dgWartoscKryteriaWykonawcy.TabIndex = 126;
            this.dgWartoscKryteriaWykonawcy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWartoscKryteriaWykonawcy_CellDoubleClick);
            this.dgWartoscKryteriaWykonawcy.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgWartoscKryteriaWykonawcy_CellFormatting);
            // 
            // Wynik
            // 
            this.Wynik.DataPropertyName = "Wynik";
            dataGridViewCellStyle1.Format = "N2";
            this.Wynik.DefaultCellStyle = dataGridViewCellStyle1;
            this.Wynik.HeaderText = "Wynik";
            this.Wynik.Name = "Wynik";
            this.Wynik.ReadOnly = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 239);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(228, 13);
            this.label32.TabIndex = 125;
            this.label32.Text = "Wartości kryteriów dla wybranego wykonawcy:";
            // 
            // btnEditKryteria
            // 
            this.btnEditKryteria.Location = new System.Drawing.Point(598, 55);
            this.btnEditKryteria.Name = "btnEditKryteria";
            this.btnEditKryteria.Size = new System.Drawing.Size(51, 23);
            this.btnEditKryteria.TabIndex = 124;
            this.btnEditKryteria.Text = "edycja";
            this.btnEditKryteria.UseVisualStyleBackColor = true;
            this.btnEditKryteria.Click += new System.EventHandler(this.btnEditKryteria_Click);
            // 
            // btnDeleteKryteria
            // 
            this.btnDeleteKryteria.Location = new System.Drawing.Point(598, 84);
            this.btnDeleteKryteria.Name = "btnDeleteKryteria";
            this.btnDeleteKryteria.Size = new System.Drawing.Size(51, 23);
            this.btnDeleteKryteria.TabIndex = 123;
            this.btnDeleteKryteria.Text = "usuń";
            this.btnDeleteKryteria.UseVisualStyleBackColor = true;
            this.btnDeleteKryteria.Click += new System.EventHandler(this.btnDeleteKryteria_Click);
            // 
            // btnAddKryteria
            // 
            this.btnAddKryteria.Location = new System.Drawing.Point(598, 28);
            this.btnAddKryteria.Name = "btnAddKryteria";
            this.btnAddKryteria.Size = new System.Drawing.Size(51, 23);
            this.btnAddKryteria.TabIndex = 122;
            this.btnAddKryteria.Text = "dodaj";
            this.btnAddKryteria.UseVisualStyleBackColor = true;
            this.btnAddKryteria.Click += new System.EventHandler(this.btnAddKryteria_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 13);
            this.label31.TabIndex = 120;
            this.label31.Text = "Kryteria:";
            // 
            // dgKryteria
            // 
            this.dgKryteria.AllowUserToAddRows = false;
            this.dgKryteria.AllowUserToDeleteRows = false;
            this.dgKryteria.AutoGenerateColumns = false;
            this.dgKryteria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKryteria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nazwaDataGridViewTextBoxColumn,
            this.wagaDataGridViewTextBoxColumn,
            this.minDataGridViewTextBoxColumn,
            this.maxDataGridViewTextBoxColumn});
            this.dgKryteria.DataSource = this.kryteriaBindingSource;
            this.dgKryteria.Location = new System.Drawing.Point(15, 28);
            this.dgKryteria.Name = "dgKryteria";
            this.dgKryteria.ReadOnly = true;
            this.dgKryteria.RowHeadersWidth = 25;
            this.dgKryteria.Size = new System.Drawing.Size(578, 102);
            this.dgKryteria.TabIndex = 119;
            this.dgKryteria.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKryteria_CellDoubleClick);
            // 
            // btnDeleteWykonawcaKryteria
            // 
            this.btnDeleteWykonawcaKryteria.Location = new System.Drawing.Point(598, 188);
            this.btnDeleteWykonawcaKryteria.Name = "btnDeleteWykonawcaKryteria";
            this.btnDeleteWykonawcaKryteria.Size = new System.Drawing.Size(51, 23);
            this.btnDeleteWykonawcaKryteria.TabIndex = 118;
            this.btnDeleteWykonawcaKryteria.Text = "usuń";
            this.btnDeleteWykonawcaKryteria.UseVisualStyleBackColor = true;
            this.btnDeleteWykonawcaKryteria.Click += new System.EventHandler(this.btnDeleteWykonawcaKryteria_Click);
            // 
            // btnAddWykonawcaKryteria
            // 
            this.btnAddWykonawcaKryteria.Location = new System.Drawing.Point(598, 159);
            this.btnAddWykonawcaKryteria.Name = "btnAddWykonawcaKryteria";
            this.btnAddWykonawcaKryteria.Size = new System.Drawing.Size(51, 23);
            this.btnAddWykonawcaKryteria.TabIndex = 117;
            this.btnAddWykonawcaKryteria.Text = "dodaj";
            this.btnAddWykonawcaKryteria.UseVisualStyleBackColor = true;
            this.btnAddWykonawcaKryteria.Click += new System.EventHandler(this.btnAddWykonawcaKryteria_Click);
            // 
            // lbxWykonawcyKryteria
            // 
            this.lbxWykonawcyKryteria.FormattingEnabled = true;
            this.lbxWykonawcyKryteria.Location = new System.Drawing.Point(15, 159);
            this.lbxWykonawcyKryteria.Name = "lbxWykonawcyKryteria";
            this.lbxWykonawcyKryteria.Size = new System.Drawing.Size(577, 69);
            this.lbxWykonawcyKryteria.TabIndex = 116;
            this.lbxWykonawcyKryteria.SelectedIndexChanged += new System.EventHandler(this.lbxWykonawcyKryteria_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(69, 13);
            this.label30.TabIndex = 115;
            this.label30.Text = "Wykonawcy:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnUsunWykonawca);
            this.tabPage3.Controls.Add(this.btnAddWykonawca);
            this.tabPage3.Controls.Add(this.lbxWykonawcy);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.txtNrOgloszeniaOUdzieleniuZamowienia);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.txtUwagi);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.txtWartoscRozstrzygnieciaVAT);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.cboWartoscRozstrzygnieciaVAT);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.txtWartoscRozstrzygnieciaBrutto);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.txtWartoscRozstrzygnieciaNetto);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.dgAssignedUmowy);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(664, 416);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Rozstrzygnięcie";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnUsunWykonawca
            // 
            this.btnUsunWykonawca.Location = new System.Drawing.Point(580, 55);
            this.btnUsunWykonawca.Name = "btnUsunWykonawca";
            this.btnUsunWykonawca.Size = new System.Drawing.Size(51, 23);
            this.btnUsunWykonawca.TabIndex = 114;
            this.btnUsunWykonawca.Text = "usuń";
            this.btnUsunWykonawca.UseVisualStyleBackColor = true;
            this.btnUsunWykonawca.Click += new System.EventHandler(this.btnUsunWykonawca_Click);
            // 
            // btnAddWykonawca
            // 
            this.btnAddWykonawca.Location = new System.Drawing.Point(580, 26);
            this.btnAddWykonawca.Name = "btnAddWykonawca";
            this.btnAddWykonawca.Size = new System.Drawing.Size(51, 23);
            this.btnAddWykonawca.TabIndex = 113;
            this.btnAddWykonawca.Text = "dodaj";
            this.btnAddWykonawca.UseVisualStyleBackColor = true;
            this.btnAddWykonawca.Click += new System.EventHandler(this.btnAddWykonawca_Click);
            // 
            // lbxWykonawcy
            // 
            this.lbxWykonawcy.FormattingEnabled = true;
            this.lbxWykonawcy.Location = new System.Drawing.Point(15, 26);
            this.lbxWykonawcy.Name = "lbxWykonawcy";
            this.lbxWykonawcy.Size = new System.Drawing.Size(558, 56);
            this.lbxWykonawcy.TabIndex = 112;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 294);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(329, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "Nr ogłoszenia o udzieleniu zamówienia w odpowiednim publikatorze:";
            // 
            // txtNrOgloszeniaOUdzieleniuZamowienia
            // 
            this.txtNrOgloszeniaOUdzieleniuZamowienia.Location = new System.Drawing.Point(15, 310);
            this.txtNrOgloszeniaOUdzieleniuZamowienia.Name = "txtNrOgloszeniaOUdzieleniuZamowienia";
            this.txtNrOgloszeniaOUdzieleniuZamowienia.Size = new System.Drawing.Size(616, 20);
            this.txtNrOgloszeniaOUdzieleniuZamowienia.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 166);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 13);
            this.label28.TabIndex = 109;
            this.label28.Text = "Umowy:";
            // 
            // txtUwagi
            // 
            this.txtUwagi.Location = new System.Drawing.Point(15, 354);
            this.txtUwagi.Multiline = true;
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUwagi.Size = new System.Drawing.Size(616, 48);
            this.txtUwagi.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(188, 13);
            this.label9.TabIndex = 94;
            this.label9.Text = "Wyłoniony wykonawca / wykonawcy:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 338);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 108;
            this.label12.Text = "Uwagi:";
            // 
            // txtWartoscRozstrzygnieciaVAT
            // 
            this.txtWartoscRozstrzygnieciaVAT.Location = new System.Drawing.Point(372, 114);
            this.txtWartoscRozstrzygnieciaVAT.Name = "txtWartoscRozstrzygnieciaVAT";
            this.txtWartoscRozstrzygnieciaVAT.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscRozstrzygnieciaVAT.TabIndex = 3;
            this.txtWartoscRozstrzygnieciaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscRozstrzygnieciaVAT.Enter += new System.EventHandler(this.txtWartoscRozstrzygnieciaVAT_Enter);
            this.txtWartoscRozstrzygnieciaVAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscRozstrzygnieciaVAT_KeyDown);
            this.txtWartoscRozstrzygnieciaVAT.Leave += new System.EventHandler(this.txtWartoscRozstrzygnieciaVAT_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(302, 119);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 13);
            this.label24.TabIndex = 106;
            this.label24.Text = "Kwota VAT:";
            // 
            // cboWartoscRozstrzygnieciaVAT
            // 
            this.cboWartoscRozstrzygnieciaVAT.FormattingEnabled = true;
            this.cboWartoscRozstrzygnieciaVAT.Items.AddRange(new object[] {
            "23%",
            "8%",
            "5%",
            "0%",
            "zwolnione",
            "różne stawki"});
            this.cboWartoscRozstrzygnieciaVAT.Location = new System.Drawing.Point(191, 113);
            this.cboWartoscRozstrzygnieciaVAT.Name = "cboWartoscRozstrzygnieciaVAT";
            this.cboWartoscRozstrzygnieciaVAT.Size = new System.Drawing.Size(100, 21);
            this.cboWartoscRozstrzygnieciaVAT.TabIndex = 2;
            this.cboWartoscRozstrzygnieciaVAT.Text = "23%";
            this.cboWartoscRozstrzygnieciaVAT.SelectedIndexChanged += new System.EventHandler(this.cboWartoscRozstrzygnieciaVAT_SelectedIndexChanged);
            this.cboWartoscRozstrzygnieciaVAT.Leave += new System.EventHandler(this.cboWartoscRozstrzygnieciaVAT_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 116);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 13);
            this.label25.TabIndex = 105;
            this.label25.Text = "Stawka VAT:";
            // 
            // txtWartoscRozstrzygnieciaBrutto
            // 
            this.txtWartoscRozstrzygnieciaBrutto.Location = new System.Drawing.Point(191, 140);
            this.txtWartoscRozstrzygnieciaBrutto.Name = "txtWartoscRozstrzygnieciaBrutto";
            this.txtWartoscRozstrzygnieciaBrutto.ReadOnly = true;
            this.txtWartoscRozstrzygnieciaBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscRozstrzygnieciaBrutto.TabIndex = 4;
            this.txtWartoscRozstrzygnieciaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 143);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(152, 13);
            this.label26.TabIndex = 104;
            this.label26.Text = "Wartość rozstrzygnięcia brutto:";
            // 
            // txtWartoscRozstrzygnieciaNetto
            // 
            this.txtWartoscRozstrzygnieciaNetto.Location = new System.Drawing.Point(191, 87);
            this.txtWartoscRozstrzygnieciaNetto.Name = "txtWartoscRozstrzygnieciaNetto";
            this.txtWartoscRozstrzygnieciaNetto.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscRozstrzygnieciaNetto.TabIndex = 1;
            this.txtWartoscRozstrzygnieciaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscRozstrzygnieciaNetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscRozstrzygnieciaNetto_KeyDown);
            this.txtWartoscRozstrzygnieciaNetto.Leave += new System.EventHandler(this.txtWartoscRozstrzygnieciaNetto_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 90);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(149, 13);
            this.label27.TabIndex = 103;
            this.label27.Text = "Wartość rozstrzygnięcia netto:";
            // 
            // dgAssignedUmowy
            // 
            this.dgAssignedUmowy.AllowUserToAddRows = false;
            this.dgAssignedUmowy.AllowUserToDeleteRows = false;
            this.dgAssignedUmowy.AutoGenerateColumns = false;
            this.dgAssignedUmowy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAssignedUmowy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNrSprawy,
            this.colNrUmowy,
            this.colNazwaZadania,
            this.colDataUmowy});
            this.dgAssignedUmowy.DataSource = this.umowaCollectionBindingSource;
            this.dgAssignedUmowy.Location = new System.Drawing.Point(15, 182);
            this.dgAssignedUmowy.Name = "dgAssignedUmowy";
            this.dgAssignedUmowy.ReadOnly = true;
            this.dgAssignedUmowy.RowHeadersWidth = 25;
            this.dgAssignedUmowy.Size = new System.Drawing.Size(616, 102);
            this.dgAssignedUmowy.TabIndex = 5;
            this.dgAssignedUmowy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAssignedUmowy_CellClick);
            this.dgAssignedUmowy.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAssignedUmowy_CellContentClick);
            this.dgAssignedUmowy.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgAssignedUmowy_DataBindingComplete);
            // 
            // colNrSprawy
            // 
            this.colNrSprawy.DataPropertyName = "NrSprawy";
            this.colNrSprawy.FillWeight = 120F;
            this.colNrSprawy.HeaderText = "Nr postępowania";
            this.colNrSprawy.Name = "colNrSprawy";
            this.colNrSprawy.ReadOnly = true;
            this.colNrSprawy.Width = 120;
            // 
            // colNrUmowy
            // 
            this.colNrUmowy.DataPropertyName = "NrUmowy";
            this.colNrUmowy.HeaderText = "Numer umowy";
            this.colNrUmowy.Name = "colNrUmowy";
            this.colNrUmowy.ReadOnly = true;
            // 
            // colNazwaZadania
            // 
            this.colNazwaZadania.DataPropertyName = "NazwaZadania";
            this.colNazwaZadania.FillWeight = 120F;
            this.colNazwaZadania.HeaderText = "Nazwa zadania";
            this.colNazwaZadania.Name = "colNazwaZadania";
            this.colNazwaZadania.ReadOnly = true;
            this.colNazwaZadania.Width = 120;
            // 
            // colDataUmowy
            // 
            this.colDataUmowy.DataPropertyName = "DataPodpisaniaUmowy";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.colDataUmowy.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDataUmowy.FillWeight = 120F;
            this.colDataUmowy.HeaderText = "Data podpisania";
            this.colDataUmowy.Name = "colDataUmowy";
            this.colDataUmowy.ReadOnly = true;
            this.colDataUmowy.Width = 120;
            // 
            // btnNrSprawy
            // 
            this.btnNrSprawy.Location = new System.Drawing.Point(409, 31);
            this.btnNrSprawy.Name = "btnNrSprawy";
            this.btnNrSprawy.Size = new System.Drawing.Size(114, 20);
            this.btnNrSprawy.TabIndex = 44;
            this.btnNrSprawy.Text = "wybierz z planu";
            this.btnNrSprawy.UseVisualStyleBackColor = true;
            this.btnNrSprawy.Click += new System.EventHandler(this.btnNrSprawy_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(664, 416);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Oferty";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkZamowienieUdzieloneWykonawcomWspolnie);
            this.groupBox1.Controls.Add(this.chkZamowienieUdzieloneWykonawcyMisp);
            this.groupBox1.Controls.Add(this.numLiczbaPodwykonawcowCzesciZamowienia);
            this.groupBox1.Controls.Add(this.numLiczbaOfertZlozonychPrzezWykonawcowMisp);
            this.groupBox1.Controls.Add(this.numLiczbaOdrzuconychOfert);
            this.groupBox1.Controls.Add(this.numLiczbaZlozonychOfert);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(655, 168);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane o ofertach";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(117, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Liczba złożonych ofert:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 143);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(463, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Liczba podwykonawców, którym wykonawca zamierza powierzyć wykonanie części zamówienia:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 72);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(423, 13);
            this.label37.TabIndex = 4;
            this.label37.Text = "Liczba ofert złożonych przez wykonawców  z sektora małych i średnich przedsiębiorstw:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(7, 46);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(129, 13);
            this.label38.TabIndex = 5;
            this.label38.Text = "Liczba odrzuconych ofert:";
            // 
            // numLiczbaZlozonychOfert
            // 
            this.numLiczbaZlozonychOfert.Location = new System.Drawing.Point(484, 19);
            this.numLiczbaZlozonychOfert.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaZlozonychOfert.Name = "numLiczbaZlozonychOfert";
            this.numLiczbaZlozonychOfert.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaZlozonychOfert.TabIndex = 0;
            // 
            // numLiczbaOdrzuconychOfert
            // 
            this.numLiczbaOdrzuconychOfert.Location = new System.Drawing.Point(484, 44);
            this.numLiczbaOdrzuconychOfert.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaOdrzuconychOfert.Name = "numLiczbaOdrzuconychOfert";
            this.numLiczbaOdrzuconychOfert.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaOdrzuconychOfert.TabIndex = 1;
            // 
            // numLiczbaOfertZlozonychPrzezWykonawcowMisp
            // 
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp.Location = new System.Drawing.Point(484, 70);
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp.Name = "numLiczbaOfertZlozonychPrzezWykonawcowMisp";
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaOfertZlozonychPrzezWykonawcowMisp.TabIndex = 2;
            // 
            // numLiczbaPodwykonawcowCzesciZamowienia
            // 
            this.numLiczbaPodwykonawcowCzesciZamowienia.Location = new System.Drawing.Point(484, 141);
            this.numLiczbaPodwykonawcowCzesciZamowienia.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaPodwykonawcowCzesciZamowienia.Name = "numLiczbaPodwykonawcowCzesciZamowienia";
            this.numLiczbaPodwykonawcowCzesciZamowienia.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaPodwykonawcowCzesciZamowienia.TabIndex = 5;
            // 
            // chkZamowienieUdzieloneWykonawcyMisp
            // 
            this.chkZamowienieUdzieloneWykonawcyMisp.AutoSize = true;
            this.chkZamowienieUdzieloneWykonawcyMisp.Location = new System.Drawing.Point(10, 95);
            this.chkZamowienieUdzieloneWykonawcyMisp.Name = "chkZamowienieUdzieloneWykonawcyMisp";
            this.chkZamowienieUdzieloneWykonawcyMisp.Size = new System.Drawing.Size(400, 17);
            this.chkZamowienieUdzieloneWykonawcyMisp.TabIndex = 3;
            this.chkZamowienieUdzieloneWykonawcyMisp.Text = "Zamówienie udzielone wykonawcy z sektora małych  i średnich przedsiębiorstw";
            this.chkZamowienieUdzieloneWykonawcyMisp.UseVisualStyleBackColor = true;
            // 
            // chkZamowienieUdzieloneWykonawcomWspolnie
            // 
            this.chkZamowienieUdzieloneWykonawcomWspolnie.AutoSize = true;
            this.chkZamowienieUdzieloneWykonawcomWspolnie.Location = new System.Drawing.Point(10, 118);
            this.chkZamowienieUdzieloneWykonawcomWspolnie.Name = "chkZamowienieUdzieloneWykonawcomWspolnie";
            this.chkZamowienieUdzieloneWykonawcomWspolnie.Size = new System.Drawing.Size(438, 17);
            this.chkZamowienieUdzieloneWykonawcomWspolnie.TabIndex = 4;
            this.chkZamowienieUdzieloneWykonawcomWspolnie.Text = "Zamówienie udzielone wykonawcom wspólnie ubiegającym się o udzielenie zamówienia";
            this.chkZamowienieUdzieloneWykonawcomWspolnie.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numLiczbaWykonawcowWykluczonychZUdzialu);
            this.groupBox2.Controls.Add(this.numLiczbaWykrytychPorozumien);
            this.groupBox2.Controls.Add(this.numLiczbaPrzypadkowKonfliktInteresow);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Location = new System.Drawing.Point(5, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(655, 112);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Konflikt interesów";
            // 
            // numLiczbaWykonawcowWykluczonychZUdzialu
            // 
            this.numLiczbaWykonawcowWykluczonychZUdzialu.Location = new System.Drawing.Point(485, 80);
            this.numLiczbaWykonawcowWykluczonychZUdzialu.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaWykonawcowWykluczonychZUdzialu.Name = "numLiczbaWykonawcowWykluczonychZUdzialu";
            this.numLiczbaWykonawcowWykluczonychZUdzialu.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaWykonawcowWykluczonychZUdzialu.TabIndex = 2;
            // 
            // numLiczbaWykrytychPorozumien
            // 
            this.numLiczbaWykrytychPorozumien.Location = new System.Drawing.Point(485, 44);
            this.numLiczbaWykrytychPorozumien.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaWykrytychPorozumien.Name = "numLiczbaWykrytychPorozumien";
            this.numLiczbaWykrytychPorozumien.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaWykrytychPorozumien.TabIndex = 1;
            // 
            // numLiczbaPrzypadkowKonfliktInteresow
            // 
            this.numLiczbaPrzypadkowKonfliktInteresow.Location = new System.Drawing.Point(485, 18);
            this.numLiczbaPrzypadkowKonfliktInteresow.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLiczbaPrzypadkowKonfliktInteresow.Name = "numLiczbaPrzypadkowKonfliktInteresow";
            this.numLiczbaPrzypadkowKonfliktInteresow.Size = new System.Drawing.Size(81, 20);
            this.numLiczbaPrzypadkowKonfliktInteresow.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 46);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(348, 13);
            this.label35.TabIndex = 5;
            this.label35.Text = "Liczba wykrytych porozumień mających na celu zakłócenie konkurencji:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 72);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(465, 36);
            this.label36.TabIndex = 4;
            this.label36.Text = "Liczba wykonawców wykluczonych z udziału w postępowaniu o udzielenie zamówienia na podstawie art. 24 ust. 1 pkt 20 ustawy:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(7, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(472, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "Liczba przypadków wystąpienia relacji określonej w art. 17 ust. 1 ustawy albo w art. 24 ust. 5 pkt 3:";
            // 
            // nazwaKryteriumDataGridViewTextBoxColumn
            // 
            this.nazwaKryteriumDataGridViewTextBoxColumn.DataPropertyName = "NazwaKryterium";
            this.nazwaKryteriumDataGridViewTextBoxColumn.FillWeight = 240F;
            this.nazwaKryteriumDataGridViewTextBoxColumn.HeaderText = "Nazwa kryterium";
            this.nazwaKryteriumDataGridViewTextBoxColumn.Name = "nazwaKryteriumDataGridViewTextBoxColumn";
            this.nazwaKryteriumDataGridViewTextBoxColumn.ReadOnly = true;
            this.nazwaKryteriumDataGridViewTextBoxColumn.Width = 240;
            // 
            // wartoscDataGridViewTextBoxColumn
            // 
            this.wartoscDataGridViewTextBoxColumn.DataPropertyName = "Wartosc";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.wartoscDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.wartoscDataGridViewTextBoxColumn.FillWeight = 80F;
            this.wartoscDataGridViewTextBoxColumn.HeaderText = "Wartość";
            this.wartoscDataGridViewTextBoxColumn.Name = "wartoscDataGridViewTextBoxColumn";
            this.wartoscDataGridViewTextBoxColumn.ReadOnly = true;
            this.wartoscDataGridViewTextBoxColumn.Width = 80;
            // 
            // liczbaPunktowDataGridViewTextBoxColumn
            // 
            this.liczbaPunktowDataGridViewTextBoxColumn.DataPropertyName = "LiczbaPunktow";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.liczbaPunktowDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.liczbaPunktowDataGridViewTextBoxColumn.FillWeight = 110F;
            this.liczbaPunktowDataGridViewTextBoxColumn.HeaderText = "Liczba punktów";
            this.liczbaPunktowDataGridViewTextBoxColumn.Name = "liczbaPunktowDataGridViewTextBoxColumn";
            this.liczbaPunktowDataGridViewTextBoxColumn.ReadOnly = true;
            this.liczbaPunktowDataGridViewTextBoxColumn.Width = 110;
            // 
            // wartosciKryteriumDlaWykonawcyBindingSource
            // 
            this.wartosciKryteriumDlaWykonawcyBindingSource.DataSource = typeof(EZPCommon.Data.KryteriumWartoscData);
            // 
            // nazwaDataGridViewTextBoxColumn
            // 
            this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "Nazwa";
            this.nazwaDataGridViewTextBoxColumn.FillWeight = 200F;
            this.nazwaDataGridViewTextBoxColumn.HeaderText = "Nazwa kryterium";
            this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
            this.nazwaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nazwaDataGridViewTextBoxColumn.Width = 200;
            // 
            // wagaDataGridViewTextBoxColumn
            // 
            this.wagaDataGridViewTextBoxColumn.DataPropertyName = "Waga";
            dataGridViewCellStyle5.Format = "N2";
            this.wagaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.wagaDataGridViewTextBoxColumn.HeaderText = "Waga";
            this.wagaDataGridViewTextBoxColumn.Name = "wagaDataGridViewTextBoxColumn";
            this.wagaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // minDataGridViewTextBoxColumn
            // 
            this.minDataGridViewTextBoxColumn.DataPropertyName = "Min";
            dataGridViewCellStyle6.Format = "N2";
            this.minDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.minDataGridViewTextBoxColumn.HeaderText = "Wart.min.";
            this.minDataGridViewTextBoxColumn.Name = "minDataGridViewTextBoxColumn";
            this.minDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxDataGridViewTextBoxColumn
            // 
            this.maxDataGridViewTextBoxColumn.DataPropertyName = "Max";
            dataGridViewCellStyle7.Format = "N2";
            this.maxDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.maxDataGridViewTextBoxColumn.HeaderText = "Wart.max.";
            this.maxDataGridViewTextBoxColumn.Name = "maxDataGridViewTextBoxColumn";
            this.maxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kryteriaBindingSource
            // 
            this.kryteriaBindingSource.DataSource = typeof(EZPCommon.Data.KryteriaDefinicjaCollection);
            // 
            // umowaCollectionBindingSource
            // 
            this.umowaCollectionBindingSource.DataSource = typeof(EwidencjaZamowienPublicznych.Data.UmowaCollection);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(EwidencjaZamowienPublicznych.Data.Postepowanie);
            // 
            // DlgPostepowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 558);
            this.Controls.Add(this.btnNrSprawy);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtLP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNazwaZadania);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNrSprawy);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPostepowanie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Postępowanie";
            this.Load += new System.EventHandler(this.DlgPostepowanie_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWartoscKryteriaWykonawcy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKryteria)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAssignedUmowy)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaZlozonychOfert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaOdrzuconychOfert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaOfertZlozonychPrzezWykonawcowMisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaPodwykonawcowCzesciZamowienia)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaWykonawcowWykluczonychZUdzialu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaWykrytychPorozumien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLiczbaPrzypadkowKonfliktInteresow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartosciKryteriumDlaWykonawcyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryteriaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.umowaCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtWartoscZadaniaVAT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboWartoscZadaniaVAT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DateTimePicker dtDataWszczecia;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboTrybPostepowania;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWartoscZadaniaBrutto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWartoscZadaniaNetto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaProg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNazwaZadania;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNrSprawy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKodCPV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTypZamowienia;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboRodzajZamowienia;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaNettoPLN;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaNettoEURO;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtDataSkladaniaWnioskow;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtDataSkladaniaOfert;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgAssignedUmowy;
        private System.Windows.Forms.BindingSource umowaCollectionBindingSource;
        private System.Windows.Forms.ComboBox cboPodstawaPrawna;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnChooseCPV;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNrOgloszeniaOZamowieniu;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtUwagi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtWartoscRozstrzygnieciaVAT;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboWartoscRozstrzygnieciaVAT;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtWartoscRozstrzygnieciaBrutto;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtWartoscRozstrzygnieciaNetto;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboSposobRozstrzygniecia;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblDataRozstrzygniecia;
        private System.Windows.Forms.DateTimePicker dtDataRozstrzygnieciaPostepowania;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtNrOgloszeniaOUdzieleniuZamowienia;
        private System.Windows.Forms.Button btnUsunWykonawca;
        private System.Windows.Forms.Button btnAddWykonawca;
        private System.Windows.Forms.ListBox lbxWykonawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwaZadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataUmowy;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnObliczPunktacje;
        private System.Windows.Forms.DataGridView dgWartoscKryteriaWykonawcy;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnEditKryteria;
        private System.Windows.Forms.Button btnDeleteKryteria;
        private System.Windows.Forms.Button btnAddKryteria;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DataGridView dgKryteria;
        private System.Windows.Forms.Button btnDeleteWykonawcaKryteria;
        private System.Windows.Forms.Button btnAddWykonawcaKryteria;
        private System.Windows.Forms.ListBox lbxWykonawcyKryteria;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource kryteriaBindingSource;
        private System.Windows.Forms.BindingSource wartosciKryteriumDlaWykonawcyBindingSource;
        private System.Windows.Forms.Label lblWybranyWykonawca;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnWartoscKryteriaWykonawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaKryteriumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wartoscDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn liczbaPunktowDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wynik;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wagaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnNrSprawy;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numLiczbaWykonawcowWykluczonychZUdzialu;
        private System.Windows.Forms.NumericUpDown numLiczbaWykrytychPorozumien;
        private System.Windows.Forms.NumericUpDown numLiczbaPrzypadkowKonfliktInteresow;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkZamowienieUdzieloneWykonawcomWspolnie;
        private System.Windows.Forms.CheckBox chkZamowienieUdzieloneWykonawcyMisp;
        private System.Windows.Forms.NumericUpDown numLiczbaPodwykonawcowCzesciZamowienia;
        private System.Windows.Forms.NumericUpDown numLiczbaOfertZlozonychPrzezWykonawcowMisp;
        private System.Windows.Forms.NumericUpDown numLiczbaOdrzuconychOfert;
        private System.Windows.Forms.NumericUpDown numLiczbaZlozonychOfert;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label22;
    }
}
