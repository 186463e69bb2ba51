namespace EwidencjaZamowienPublicznych
{
    partial class FrmZamowienia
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
            this.childToolStrip = new System.Windows.Forms.ToolStrip();
            this.tbtnDodaj = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdytuj = new System.Windows.Forms.ToolStripButton();
            this.tbtnUsun = new System.Windows.Forms.ToolStripButton();
            this.dgZamowienia = new System.Windows.Forms.DataGridView();
            this.colLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwaZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZadanieZaplanowaneNaRok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypZamowieniaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrybPostepowaniaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartoscSzacunkowaNettoPLNStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartoscZadaniaBruttoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataWszczecia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceZamowienia = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.btnWybierz = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.childToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZamowienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZamowienia)).BeginInit();
            this.pnlDialog.SuspendLayout();
            this.SuspendLayout();
            // 
            // childToolStrip
            // 
            this.childToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.childToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnDodaj,
            this.tbtnEdytuj,
            this.tbtnUsun});
            this.childToolStrip.Location = new System.Drawing.Point(0, 0);
            this.childToolStrip.Name = "childToolStrip";
            this.childToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.childToolStrip.Size = new System.Drawing.Size(960, 25);
            this.childToolStrip.TabIndex = 0;
            // 
            // tbtnDodaj
            // 
            this.tbtnDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDodaj.Name = "tbtnDodaj";
            this.tbtnDodaj.Size = new System.Drawing.Size(40, 22);
            this.tbtnDodaj.Text = "Dodaj";
            this.tbtnDodaj.Click += new System.EventHandler(this.tbtnDodaj_Click);
            // 
            // tbtnEdytuj
            // 
            this.tbtnEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEdytuj.Name = "tbtnEdytuj";
            this.tbtnEdytuj.Size = new System.Drawing.Size(42, 22);
            this.tbtnEdytuj.Text = "Edytuj";
            this.tbtnEdytuj.Click += new System.EventHandler(this.tbtnEdytuj_Click);
            // 
            // tbtnUsun
            // 
            this.tbtnUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnUsun.Name = "tbtnUsun";
            this.tbtnUsun.Size = new System.Drawing.Size(35, 22);
            this.tbtnUsun.Text = "Usuń";
            this.tbtnUsun.Click += new System.EventHandler(this.tbtnUsun_Click);
            // 
            // dgZamowienia
            // 
            this.dgZamowienia.AllowUserToAddRows = false;
            this.dgZamowienia.AllowUserToDeleteRows = false;
            this.dgZamowienia.AutoGenerateColumns = false;
            this.dgZamowienia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZamowienia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLP,
            this.colNazwaZadania,
            this.colZadanieZaplanowaneNaRok,
            this.colTypZamowieniaStr,
            this.colTrybPostepowaniaStr,
            this.colWartoscSzacunkowaNettoPLNStr,
            this.colWartoscZadaniaBruttoStr,
            this.colDataWszczecia,
            this.colStatusZadania});
            this.dgZamowienia.DataSource = this.bindingSourceZamowienia;
            this.dgZamowienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZamowienia.Location = new System.Drawing.Point(0, 25);
            this.dgZamowienia.MultiSelect = false;
            this.dgZamowienia.Name = "dgZamowienia";
            this.dgZamowienia.ReadOnly = true;
            this.dgZamowienia.RowHeadersWidth = 25;
            this.dgZamowienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZamowienia.Size = new System.Drawing.Size(960, 395);
            this.dgZamowienia.TabIndex = 1;
            this.dgZamowienia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZamowienia_CellDoubleClick);
            // 
            // colLP
            // 
            this.colLP.DataPropertyName = "LP";
            this.colLP.HeaderText = "Lp.";
            this.colLP.Name = "colLP";
            this.colLP.ReadOnly = true;
            this.colLP.Width = 40;
            // 
            // colNazwaZadania
            // 
            this.colNazwaZadania.DataPropertyName = "NazwaZadania";
            this.colNazwaZadania.HeaderText = "Nazwa zadania";
            this.colNazwaZadania.Name = "colNazwaZadania";
            this.colNazwaZadania.ReadOnly = true;
            this.colNazwaZadania.Width = 200;
            // 
            // colZadanieZaplanowaneNaRok
            // 
            this.colZadanieZaplanowaneNaRok.DataPropertyName = "ZadanieZaplanowaneNaRok";
            this.colZadanieZaplanowaneNaRok.HeaderText = "Rok";
            this.colZadanieZaplanowaneNaRok.Name = "colZadanieZaplanowaneNaRok";
            this.colZadanieZaplanowaneNaRok.ReadOnly = true;
            this.colZadanieZaplanowaneNaRok.Width = 45;
            // 
            // colTypZamowieniaStr
            // 
            this.colTypZamowieniaStr.DataPropertyName = "TypZamowieniaStr";
            this.colTypZamowieniaStr.HeaderText = "Typ zamówienia";
            this.colTypZamowieniaStr.Name = "colTypZamowieniaStr";
            this.colTypZamowieniaStr.ReadOnly = true;
            this.colTypZamowieniaStr.Width = 100;
            // 
            // colTrybPostepowaniaStr
            // 
            this.colTrybPostepowaniaStr.DataPropertyName = "TrybPostepowaniaStr";
            this.colTrybPostepowaniaStr.HeaderText = "Tryb postępowania";
            this.colTrybPostepowaniaStr.Name = "colTrybPostepowaniaStr";
            this.colTrybPostepowaniaStr.ReadOnly = true;
            this.colTrybPostepowaniaStr.Width = 150;
            // 
            // colWartoscSzacunkowaNettoPLNStr
            // 
            this.colWartoscSzacunkowaNettoPLNStr.DataPropertyName = "WartoscSzacunkowaNettoPLNStr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colWartoscSzacunkowaNettoPLNStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colWartoscSzacunkowaNettoPLNStr.HeaderText = "Wartość netto PLN";
            this.colWartoscSzacunkowaNettoPLNStr.Name = "colWartoscSzacunkowaNettoPLNStr";
            this.colWartoscSzacunkowaNettoPLNStr.ReadOnly = true;
            this.colWartoscSzacunkowaNettoPLNStr.Width = 110;
            // 
            // colWartoscZadaniaBruttoStr
            // 
            this.colWartoscZadaniaBruttoStr.DataPropertyName = "WartoscZadaniaBruttoStr";
            this.colWartoscZadaniaBruttoStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colWartoscZadaniaBruttoStr.HeaderText = "Wartość brutto";
            this.colWartoscZadaniaBruttoStr.Name = "colWartoscZadaniaBruttoStr";
            this.colWartoscZadaniaBruttoStr.ReadOnly = true;
            this.colWartoscZadaniaBruttoStr.Width = 100;
            // 
            // colDataWszczecia
            // 
            this.colDataWszczecia.DataPropertyName = "DataWszczecia";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.colDataWszczecia.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDataWszczecia.HeaderText = "Data rozpoczęcia";
            this.colDataWszczecia.Name = "colDataWszczecia";
            this.colDataWszczecia.ReadOnly = true;
            this.colDataWszczecia.Width = 105;
            // 
            // colStatusZadania
            // 
            this.colStatusZadania.DataPropertyName = "StatusZadania";
            this.colStatusZadania.HeaderText = "Status zadania";
            this.colStatusZadania.Name = "colStatusZadania";
            this.colStatusZadania.ReadOnly = true;
            this.colStatusZadania.Width = 170;
            // 
            // bindingSourceZamowienia
            // 
            this.bindingSourceZamowienia.DataSource = typeof(EwidencjaZamowienPublicznych.Data.Zamowienie);
            // 
            // pnlDialog
            // 
            this.pnlDialog.Controls.Add(this.btnWybierz);
            this.pnlDialog.Controls.Add(this.btnAnuluj);
            this.pnlDialog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDialog.Location = new System.Drawing.Point(0, 420);
            this.pnlDialog.Name = "pnlDialog";
            this.pnlDialog.Size = new System.Drawing.Size(960, 40);
            this.pnlDialog.TabIndex = 2;
            // 
            // btnWybierz
            // 
            this.btnWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierz.Location = new System.Drawing.Point(792, 9);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(75, 23);
            this.btnWybierz.TabIndex = 0;
            this.btnWybierz.Text = "Wybierz";
            this.btnWybierz.UseVisualStyleBackColor = true;
            this.btnWybierz.Click += new System.EventHandler(this.btnWybierz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(873, 9);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // FrmZamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 460);
            this.Controls.Add(this.dgZamowienia);
            this.Controls.Add(this.pnlDialog);
            this.Controls.Add(this.childToolStrip);
            this.Name = "FrmZamowienia";
            this.ShowIcon = false;
            this.Text = "Plan zamówień";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZamowienia_FormClosed);
            this.childToolStrip.ResumeLayout(false);
            this.childToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZamowienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZamowienia)).EndInit();
            this.pnlDialog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip childToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnDodaj;
        private System.Windows.Forms.ToolStripButton tbtnEdytuj;
        private System.Windows.Forms.ToolStripButton tbtnUsun;
        private System.Windows.Forms.DataGridView dgZamowienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwaZadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZadanieZaplanowaneNaRok;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypZamowieniaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrybPostepowaniaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartoscSzacunkowaNettoPLNStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartoscZadaniaBruttoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataWszczecia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusZadania;
        private System.Windows.Forms.BindingSource bindingSourceZamowienia;
        private System.Windows.Forms.Panel pnlDialog;
        private System.Windows.Forms.Button btnWybierz;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
