namespace EwidencjaZamowienPublicznych
{
    partial class FrmPostepowania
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
            this.dgPostepowania = new System.Windows.Forms.DataGridView();
            this.colLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwaZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypZamowieniaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrybPostepowaniaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartoscZadaniaNettoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWartoscZadaniaBruttoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataWszczecia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSposobRozstrzygnieciaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWylonionyWykonawca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePostepowania = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.btnWybierz = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.childToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPostepowania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePostepowania)).BeginInit();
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
            // dgPostepowania
            // 
            this.dgPostepowania.AllowUserToAddRows = false;
            this.dgPostepowania.AllowUserToDeleteRows = false;
            this.dgPostepowania.AutoGenerateColumns = false;
            this.dgPostepowania.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPostepowania.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLP,
            this.colNrSprawy,
            this.colNazwaZadania,
            this.colTypZamowieniaStr,
            this.colTrybPostepowaniaStr,
            this.colWartoscZadaniaNettoStr,
            this.colWartoscZadaniaBruttoStr,
            this.colDataWszczecia,
            this.colSposobRozstrzygnieciaStr,
            this.colWylonionyWykonawca});
            this.dgPostepowania.DataSource = this.bindingSourcePostepowania;
            this.dgPostepowania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPostepowania.Location = new System.Drawing.Point(0, 25);
            this.dgPostepowania.MultiSelect = false;
            this.dgPostepowania.Name = "dgPostepowania";
            this.dgPostepowania.ReadOnly = true;
            this.dgPostepowania.RowHeadersWidth = 25;
            this.dgPostepowania.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPostepowania.Size = new System.Drawing.Size(960, 395);
            this.dgPostepowania.TabIndex = 1;
            this.dgPostepowania.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPostepowania_CellDoubleClick);
            // 
            // colLP
            // 
            this.colLP.DataPropertyName = "LP";
            this.colLP.HeaderText = "Lp.";
            this.colLP.Name = "colLP";
            this.colLP.ReadOnly = true;
            this.colLP.Width = 40;
            // 
            // colNrSprawy
            // 
            this.colNrSprawy.DataPropertyName = "NrSprawy";
            this.colNrSprawy.HeaderText = "Nr sprawy";
            this.colNrSprawy.Name = "colNrSprawy";
            this.colNrSprawy.ReadOnly = true;
            this.colNrSprawy.Width = 80;
            // 
            // colNazwaZadania
            // 
            this.colNazwaZadania.DataPropertyName = "NazwaZadania";
            this.colNazwaZadania.HeaderText = "Nazwa zadania";
            this.colNazwaZadania.Name = "colNazwaZadania";
            this.colNazwaZadania.ReadOnly = true;
            this.colNazwaZadania.Width = 200;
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
            // colWartoscZadaniaNettoStr
            // 
            this.colWartoscZadaniaNettoStr.DataPropertyName = "WartoscZadaniaNettoStr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colWartoscZadaniaNettoStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colWartoscZadaniaNettoStr.HeaderText = "Wartość netto";
            this.colWartoscZadaniaNettoStr.Name = "colWartoscZadaniaNettoStr";
            this.colWartoscZadaniaNettoStr.ReadOnly = true;
            this.colWartoscZadaniaNettoStr.Width = 95;
            // 
            // colWartoscZadaniaBruttoStr
            // 
            this.colWartoscZadaniaBruttoStr.DataPropertyName = "WartoscZadaniaBruttoStr";
            this.colWartoscZadaniaBruttoStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colWartoscZadaniaBruttoStr.HeaderText = "Wartość brutto";
            this.colWartoscZadaniaBruttoStr.Name = "colWartoscZadaniaBruttoStr";
            this.colWartoscZadaniaBruttoStr.ReadOnly = true;
            this.colWartoscZadaniaBruttoStr.Width = 95;
            // 
            // colDataWszczecia
            // 
            this.colDataWszczecia.DataPropertyName = "DataWszczecia";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.colDataWszczecia.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDataWszczecia.HeaderText = "Data wszczęcia";
            this.colDataWszczecia.Name = "colDataWszczecia";
            this.colDataWszczecia.ReadOnly = true;
            this.colDataWszczecia.Width = 100;
            // 
            // colSposobRozstrzygnieciaStr
            // 
            this.colSposobRozstrzygnieciaStr.DataPropertyName = "SposobRozstrzygnieciaStr";
            this.colSposobRozstrzygnieciaStr.HeaderText = "Sposób rozstrzygnięcia";
            this.colSposobRozstrzygnieciaStr.Name = "colSposobRozstrzygnieciaStr";
            this.colSposobRozstrzygnieciaStr.ReadOnly = true;
            this.colSposobRozstrzygnieciaStr.Width = 150;
            // 
            // colWylonionyWykonawca
            // 
            this.colWylonionyWykonawca.DataPropertyName = "WylonionyWykonawca";
            this.colWylonionyWykonawca.HeaderText = "Wyłoniony wykonawca";
            this.colWylonionyWykonawca.Name = "colWylonionyWykonawca";
            this.colWylonionyWykonawca.ReadOnly = true;
            this.colWylonionyWykonawca.Width = 150;
            // 
            // bindingSourcePostepowania
            // 
            this.bindingSourcePostepowania.DataSource = typeof(EwidencjaZamowienPublicznych.Data.Postepowanie);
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
            // FrmPostepowania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 460);
            this.Controls.Add(this.dgPostepowania);
            this.Controls.Add(this.pnlDialog);
            this.Controls.Add(this.childToolStrip);
            this.Name = "FrmPostepowania";
            this.ShowIcon = false;
            this.Text = "Postępowania";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPostepowania_FormClosed);
            this.childToolStrip.ResumeLayout(false);
            this.childToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPostepowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePostepowania)).EndInit();
            this.pnlDialog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip childToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnDodaj;
        private System.Windows.Forms.ToolStripButton tbtnEdytuj;
        private System.Windows.Forms.ToolStripButton tbtnUsun;
        private System.Windows.Forms.DataGridView dgPostepowania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwaZadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypZamowieniaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrybPostepowaniaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartoscZadaniaNettoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWartoscZadaniaBruttoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataWszczecia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSposobRozstrzygnieciaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWylonionyWykonawca;
        private System.Windows.Forms.BindingSource bindingSourcePostepowania;
        private System.Windows.Forms.Panel pnlDialog;
        private System.Windows.Forms.Button btnWybierz;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
