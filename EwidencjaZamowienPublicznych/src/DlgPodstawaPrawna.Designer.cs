namespace EwidencjaZamowienPublicznych
{
    partial class DlgPodstawaPrawna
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
            this.dgPodstawaPrawna = new System.Windows.Forms.DataGridView();
            this.colArtykul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgPodstawaPrawna)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPodstawaPrawna
            // 
            this.dgPodstawaPrawna.AllowUserToAddRows = false;
            this.dgPodstawaPrawna.AllowUserToDeleteRows = false;
            this.dgPodstawaPrawna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPodstawaPrawna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPodstawaPrawna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArtykul,
            this.colOpis});
            this.dgPodstawaPrawna.Location = new System.Drawing.Point(12, 12);
            this.dgPodstawaPrawna.MultiSelect = false;
            this.dgPodstawaPrawna.Name = "dgPodstawaPrawna";
            this.dgPodstawaPrawna.ReadOnly = true;
            this.dgPodstawaPrawna.RowHeadersVisible = false;
            this.dgPodstawaPrawna.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPodstawaPrawna.Size = new System.Drawing.Size(760, 400);
            this.dgPodstawaPrawna.TabIndex = 0;
            this.dgPodstawaPrawna.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPodstawaPrawna_CellDoubleClick);
            // 
            // colArtykul
            // 
            this.colArtykul.HeaderText = "Podstawa prawna";
            this.colArtykul.Name = "colArtykul";
            this.colArtykul.ReadOnly = true;
            this.colArtykul.Width = 140;
            // 
            // colOpis
            // 
            this.colOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOpis.HeaderText = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.ReadOnly = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(616, 422);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(697, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgPodstawaPrawna
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 457);
            this.Controls.Add(this.dgPodstawaPrawna);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DlgPodstawaPrawna";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podstawa prawna – zamówienia wyłączone spod ustawy";
            this.Load += new System.EventHandler(this.DlgPodstawaPrawna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPodstawaPrawna)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgPodstawaPrawna;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArtykul;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOpis;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
