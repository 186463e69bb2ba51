namespace EwidencjaZamowienPublicznych
{
    partial class FrmWykonawcy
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
            this.childToolStrip = new System.Windows.Forms.ToolStrip();
            this.tbtnDodaj = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdytuj = new System.Windows.Forms.ToolStripButton();
            this.tbtnUsun = new System.Windows.Forms.ToolStripButton();
            this.dgWykonawcy = new System.Windows.Forms.DataGridView();
            this.colLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiejscowosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colREGON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceWykonawcy = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.btnWybierz = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.childToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWykonawcy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWykonawcy)).BeginInit();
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
            // dgWykonawcy
            // 
            this.dgWykonawcy.AllowUserToAddRows = false;
            this.dgWykonawcy.AllowUserToDeleteRows = false;
            this.dgWykonawcy.AutoGenerateColumns = false;
            this.dgWykonawcy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWykonawcy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLP,
            this.colNazwa,
            this.colAdres,
            this.colKod,
            this.colMiejscowosc,
            this.colKraj,
            this.colNIP,
            this.colREGON});
            this.dgWykonawcy.DataSource = this.bindingSourceWykonawcy;
            this.dgWykonawcy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWykonawcy.Location = new System.Drawing.Point(0, 25);
            this.dgWykonawcy.MultiSelect = false;
            this.dgWykonawcy.Name = "dgWykonawcy";
            this.dgWykonawcy.ReadOnly = true;
            this.dgWykonawcy.RowHeadersWidth = 25;
            this.dgWykonawcy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWykonawcy.Size = new System.Drawing.Size(960, 395);
            this.dgWykonawcy.TabIndex = 1;
            this.dgWykonawcy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWykonawcy_CellDoubleClick);
            // 
            // colLP
            // 
            this.colLP.DataPropertyName = "LP";
            this.colLP.HeaderText = "Lp.";
            this.colLP.Name = "colLP";
            this.colLP.ReadOnly = true;
            this.colLP.Width = 40;
            // 
            // colNazwa
            // 
            this.colNazwa.DataPropertyName = "Nazwa";
            this.colNazwa.HeaderText = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.ReadOnly = true;
            this.colNazwa.Width = 220;
            // 
            // colAdres
            // 
            this.colAdres.DataPropertyName = "Adres";
            this.colAdres.HeaderText = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.ReadOnly = true;
            this.colAdres.Width = 160;
            // 
            // colKod
            // 
            this.colKod.DataPropertyName = "Kod";
            this.colKod.HeaderText = "Kod pocztowy";
            this.colKod.Name = "colKod";
            this.colKod.ReadOnly = true;
            this.colKod.Width = 90;
            // 
            // colMiejscowosc
            // 
            this.colMiejscowosc.DataPropertyName = "Miejscowosc";
            this.colMiejscowosc.HeaderText = "Miejscowość";
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colMiejscowosc.ReadOnly = true;
            this.colMiejscowosc.Width = 120;
            // 
            // colKraj
            // 
            this.colKraj.DataPropertyName = "Kraj";
            this.colKraj.HeaderText = "Kraj";
            this.colKraj.Name = "colKraj";
            this.colKraj.ReadOnly = true;
            this.colKraj.Width = 80;
            // 
            // colNIP
            // 
            this.colNIP.DataPropertyName = "NIP";
            this.colNIP.HeaderText = "NIP";
            this.colNIP.Name = "colNIP";
            this.colNIP.ReadOnly = true;
            this.colNIP.Width = 90;
            // 
            // colREGON
            // 
            this.colREGON.DataPropertyName = "REGON";
            this.colREGON.HeaderText = "REGON";
            this.colREGON.Name = "colREGON";
            this.colREGON.ReadOnly = true;
            this.colREGON.Width = 90;
            // 
            // bindingSourceWykonawcy
            // 
            this.bindingSourceWykonawcy.DataSource = typeof(EZPCommon.Data.Wykonawca);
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
            // FrmWykonawcy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 460);
            this.Controls.Add(this.dgWykonawcy);
            this.Controls.Add(this.pnlDialog);
            this.Controls.Add(this.childToolStrip);
            this.Name = "FrmWykonawcy";
            this.ShowIcon = false;
            this.Text = "Wykonawcy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmWykonawcy_FormClosed);
            this.childToolStrip.ResumeLayout(false);
            this.childToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWykonawcy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWykonawcy)).EndInit();
            this.pnlDialog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip childToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnDodaj;
        private System.Windows.Forms.ToolStripButton tbtnEdytuj;
        private System.Windows.Forms.ToolStripButton tbtnUsun;
        private System.Windows.Forms.DataGridView dgWykonawcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMiejscowosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKraj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colREGON;
        private System.Windows.Forms.BindingSource bindingSourceWykonawcy;
        private System.Windows.Forms.Panel pnlDialog;
        private System.Windows.Forms.Button btnWybierz;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
