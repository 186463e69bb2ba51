namespace EwidencjaZamowienPublicznych
{
    partial class FrmFaktury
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
            this.childToolStrip = new System.Windows.Forms.ToolStrip();
            this.tbtnDodaj = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdytuj = new System.Windows.Forms.ToolStripButton();
            this.tbtnUsun = new System.Windows.Forms.ToolStripButton();
            this.dgFaktury = new System.Windows.Forms.DataGridView();
            this.colLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFakturyStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWykonawca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNettoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVATValueStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBruttoStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceFaktury = new System.Windows.Forms.BindingSource(this.components);
            this.childToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFaktury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaktury)).BeginInit();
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
            // dgFaktury
            // 
            this.dgFaktury.AllowUserToAddRows = false;
            this.dgFaktury.AllowUserToDeleteRows = false;
            this.dgFaktury.AutoGenerateColumns = false;
            this.dgFaktury.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFaktury.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLP,
            this.colNrFaktury,
            this.colDataFakturyStr,
            this.colNrUmowy,
            this.colWykonawca,
            this.colNettoStr,
            this.colVATValueStr,
            this.colBruttoStr});
            this.dgFaktury.DataSource = this.bindingSourceFaktury;
            this.dgFaktury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFaktury.Location = new System.Drawing.Point(0, 25);
            this.dgFaktury.MultiSelect = false;
            this.dgFaktury.Name = "dgFaktury";
            this.dgFaktury.ReadOnly = true;
            this.dgFaktury.RowHeadersWidth = 25;
            this.dgFaktury.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFaktury.Size = new System.Drawing.Size(960, 435);
            this.dgFaktury.TabIndex = 1;
            this.dgFaktury.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFaktury_CellDoubleClick);
            // 
            // colLP
            // 
            this.colLP.DataPropertyName = "LP";
            this.colLP.HeaderText = "Lp.";
            this.colLP.Name = "colLP";
            this.colLP.ReadOnly = true;
            this.colLP.Width = 40;
            // 
            // colNrFaktury
            // 
            this.colNrFaktury.DataPropertyName = "NrFaktury";
            this.colNrFaktury.HeaderText = "Nr faktury";
            this.colNrFaktury.Name = "colNrFaktury";
            this.colNrFaktury.ReadOnly = true;
            this.colNrFaktury.Width = 100;
            // 
            // colDataFakturyStr
            // 
            this.colDataFakturyStr.DataPropertyName = "DataFakturyStr";
            this.colDataFakturyStr.HeaderText = "Data faktury";
            this.colDataFakturyStr.Name = "colDataFakturyStr";
            this.colDataFakturyStr.ReadOnly = true;
            this.colDataFakturyStr.Width = 90;
            // 
            // colNrUmowy
            // 
            this.colNrUmowy.DataPropertyName = "NrUmowy";
            this.colNrUmowy.HeaderText = "Nr umowy";
            this.colNrUmowy.Name = "colNrUmowy";
            this.colNrUmowy.ReadOnly = true;
            this.colNrUmowy.Width = 100;
            // 
            // colWykonawca
            // 
            this.colWykonawca.DataPropertyName = "Wykonawca";
            this.colWykonawca.HeaderText = "Wykonawca";
            this.colWykonawca.Name = "colWykonawca";
            this.colWykonawca.ReadOnly = true;
            this.colWykonawca.Width = 220;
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
            // colVATValueStr
            // 
            this.colVATValueStr.DataPropertyName = "VATValueStr";
            this.colVATValueStr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colVATValueStr.HeaderText = "VAT";
            this.colVATValueStr.Name = "colVATValueStr";
            this.colVATValueStr.ReadOnly = true;
            this.colVATValueStr.Width = 90;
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
            // bindingSourceFaktury
            // 
            this.bindingSourceFaktury.DataSource = typeof(EZPCommon.Data.Faktura);
            // 
            // FrmFaktury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 460);
            this.Controls.Add(this.dgFaktury);
            this.Controls.Add(this.childToolStrip);
            this.Name = "FrmFaktury";
            this.ShowIcon = false;
            this.Text = "Faktury";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFaktury_FormClosed);
            this.childToolStrip.ResumeLayout(false);
            this.childToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFaktury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFaktury)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip childToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnDodaj;
        private System.Windows.Forms.ToolStripButton tbtnEdytuj;
        private System.Windows.Forms.ToolStripButton tbtnUsun;
        private System.Windows.Forms.DataGridView dgFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataFakturyStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWykonawca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNettoStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVATValueStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBruttoStr;
        private System.Windows.Forms.BindingSource bindingSourceFaktury;
    }
}
