namespace EwidencjaZamowienPublicznych
{
    partial class DlgKryteriaAdd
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
            this.lblNazwa = new System.Windows.Forms.Label();
            this.cboNazwa = new System.Windows.Forms.ComboBox();
            this.lblWaga = new System.Windows.Forms.Label();
            this.txtWaga = new System.Windows.Forms.TextBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 15);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Text = "Nazwa kryterium:";
            // 
            // cboNazwa
            // 
            this.cboNazwa.FormattingEnabled = true;
            this.cboNazwa.Location = new System.Drawing.Point(140, 12);
            this.cboNazwa.Name = "cboNazwa";
            this.cboNazwa.Size = new System.Drawing.Size(200, 21);
            this.cboNazwa.TabIndex = 0;
            this.cboNazwa.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // lblWaga
            // 
            this.lblWaga.AutoSize = true;
            this.lblWaga.Location = new System.Drawing.Point(12, 42);
            this.lblWaga.Name = "lblWaga";
            this.lblWaga.Text = "Waga [%]:";
            // 
            // txtWaga
            // 
            this.txtWaga.Location = new System.Drawing.Point(140, 39);
            this.txtWaga.Name = "txtWaga";
            this.txtWaga.Size = new System.Drawing.Size(80, 20);
            this.txtWaga.TabIndex = 1;
            this.txtWaga.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(12, 68);
            this.lblMin.Name = "lblMin";
            this.lblMin.Text = "Wartość minimalna:";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(140, 65);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(80, 20);
            this.txtMin.TabIndex = 2;
            this.txtMin.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(12, 94);
            this.lblMax.Name = "lblMax";
            this.lblMax.Text = "Wartość maksymalna:";
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(140, 91);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(80, 20);
            this.txtMax.TabIndex = 3;
            this.txtMax.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 122);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(330, 30);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgKryteriaAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 193);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.cboNazwa);
            this.Controls.Add(this.lblWaga);
            this.Controls.Add(this.txtWaga);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKryteriaAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kryterium";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ComboBox cboNazwa;
        private System.Windows.Forms.Label lblWaga;
        private System.Windows.Forms.TextBox txtWaga;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.TextBox txtMax;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
