namespace EwidencjaZamowienPublicznych
{
    partial class FrmUmowy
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
            this.dgUmowy = new System.Windows.Forms.DataGridView();
            this.colLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwaZadania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPodpisaniaUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWykonawca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNettoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBruttoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRodzajZadaniaStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusUmowyStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUwagiTrim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceUmowy = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.btnWybierz = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.childToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUmowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUmowy)).BeginInit();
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
            // dgUmowy
            // 
            this.dgUmowy.AllowUserToAddRows = false;
            this.dgUmowy.AllowUserToDeleteRows = false;
            this.dgUmowy.AutoGenerateColumns = false;
            this.dgUmowy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUmowy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLP,
            this.colNrUmowy,
            this.colNrSprawy,
            this.colNazwaZadania,
            this.colDataPodpisaniaUmowy,
            this.colWykonawca,
            this.colNettoStr,
            this.colBruttoStr,
            this.colRodzajZadaniaStr,
            this.colStatusUmowyStr,
            this.colUwagiTrim});
            this.dgUmowy.DataSource = this.bindingSourceUmowy;
            this.dgUmowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUmowy.Location = new System.Drawing.Point(0, 25);
            this.dgUmowy.MultiSelect = false;
            this.dgUmowy.Name = "dgUmowy";
            this.dgUmowy.ReadOnly = true;
            this.dgUmowy.RowHeadersWidth = 25;
            this.dgUmowy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUmowy.Size = new System.Drawing.Size(960, 395);
            this.dgUmowy.TabIndex = 1;
            this.dgUmowy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUmowy_CellDoubleClick);
            // 
            // colLP
            // 
            this.colLP.DataPropertyName = "LP";
            this.colLP.HeaderText = "Lp.";
            this.colLP.Name = "colLP";
            this.colLP.ReadOnly = true;
            this.colLP.Width = 40;
            // 
            // colNrUmowy
            // 
            this.colNrUmowy.DataPropertyName = "NrUmowy";
            this.colNrUmowy.HeaderText = "Nr umowy";
            this.colNrUmowy.Name = "colNrUmowy";
            this.colNrUmowy.ReadOnly = true;
            this.colNrUmowy.Width = 80;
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
            // colDataPodpisaniaUmowy
            // 
            this.colDataPodpisaniaUmowy.DataPropertyName = "DataPodpisaniaUmowy";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.colDataPodpisaniaUmowy.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDataPodpisaniaUmowy.HeaderText = "Data podpisania";
            this.colDataPodpisaniaUmowy.Name = "colDataPodpisaniaUmowy";
            this.colDataPodpisaniaUmowy.ReadOnly = true;
            this.colDataPodpisaniaUmowy.Width = 105;
            // 
            // colWykonawca
            // 
            this.colWykonawca.DataPropertyName = "Wykonawca";
            this.colWykonawca.HeaderText = "Wykonawca";
            this.colWykonawca.Name = "colWykonawca";
            this.colWykonawca.ReadOnly = true;
            this.colWykonawca.Width = 150;
            // 
            // colNettoStr
            // 
            this.colNettoStr.DataPropertyName = "NettoStr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNettoStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colNettoStr.HeaderText = "Netto";
            this.colNettoStr.Name = "colNettoStr";
            this.colNettoStr.ReadOnly = true;
            this.colNettoStr.Width = 90;
            // 
            // colBruttoStr
            // 
            this.colBruttoStr.DataPropertyName = "BruttoStr";
            this.colBruttoStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colBruttoStr.HeaderText = "Brutto";
            this.colBruttoStr.Name = "colBruttoStr";
            this.colBruttoStr.ReadOnly = true;
            this.colBruttoStr.Width = 90;
            // 
            // colRodzajZadaniaStr
            // 
            this.colRodzajZadaniaStr.DataPropertyName = "RodzajZadaniaStr";
            this.colRodzajZadaniaStr.HeaderText = "Rodzaj zadania";
            this.colRodzajZadaniaStr.Name = "colRodzajZadaniaStr";
            this.colRodzajZadaniaStr.ReadOnly = true;
            this.colRodzajZadaniaStr.Width = 100;
            // 
            // colStatusUmowyStr
            // 
            this.colStatusUmowyStr.DataPropertyName = "StatusUmowyStr";
            this.colStatusUmowyStr.HeaderText = "Status umowy";
            this.colStatusUmowyStr.Name = "colStatusUmowyStr";
            this.colStatusUmowyStr.ReadOnly = true;
            this.colStatusUmowyStr.Width = 100;
            // 
            // colUwagiTrim
            // 
            this.colUwagiTrim.DataPropertyName = "UwagiTrim";
            this.colUwagiTrim.HeaderText = "Uwagi";
            this.colUwagiTrim.Name = "colUwagiTrim";
            this.colUwagiTrim.ReadOnly = true;
            this.colUwagiTrim.Width = 150;
            // 
            // bindingSourceUmowy
            // 
            this.bindingSourceUmowy.DataSource = typeof(EwidencjaZamowienPublicznych.Data.Umowa);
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
            // FrmUmowy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 460);
            this.Controls.Add(this.dgUmowy);
            this.Controls.Add(this.pnlDialog);
            this.Controls.Add(this.childToolStrip);
            this.Name = "FrmUmowy";
            this.ShowIcon = false;
            this.Text = "Umowy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUmowy_FormClosed);
            this.childToolStrip.ResumeLayout(false);
            this.childToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUmowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUmowy)).EndInit();
            this.pnlDialog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip childToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnDodaj;
        private System.Windows.Forms.ToolStripButton tbtnEdytuj;
        private System.Windows.Forms.ToolStripButton tbtnUsun;
        private System.Windows.Forms.DataGridView dgUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwaZadania;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPodpisaniaUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWykonawca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNettoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBruttoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRodzajZadaniaStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusUmowyStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUwagiTrim;
        private System.Windows.Forms.BindingSource bindingSourceUmowy;
        private System.Windows.Forms.Panel pnlDialog;
        private System.Windows.Forms.Button btnWybierz;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
