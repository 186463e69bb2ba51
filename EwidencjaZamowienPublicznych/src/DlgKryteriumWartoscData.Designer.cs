namespace EwidencjaZamowienPublicznych
{
    partial class DlgKryteriumWartoscData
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
            this.lblWykonawca = new System.Windows.Forms.Label();
            this.lblWykonawcaValue = new System.Windows.Forms.Label();
            this.lblKryterium = new System.Windows.Forms.Label();
            this.lblKryteriumValue = new System.Windows.Forms.Label();
            this.lblWartosc = new System.Windows.Forms.Label();
            this.txtWartosc = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWykonawca
            // 
            this.lblWykonawca.AutoSize = true;
            this.lblWykonawca.Location = new System.Drawing.Point(12, 15);
            this.lblWykonawca.Name = "lblWykonawca";
            this.lblWykonawca.Text = "Wykonawca:";
            // 
            // lblWykonawcaValue
            // 
            this.lblWykonawcaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWykonawcaValue.Location = new System.Drawing.Point(110, 15);
            this.lblWykonawcaValue.Name = "lblWykonawcaValue";
            this.lblWykonawcaValue.Size = new System.Drawing.Size(250, 13);
            // 
            // lblKryterium
            // 
            this.lblKryterium.AutoSize = true;
            this.lblKryterium.Location = new System.Drawing.Point(12, 38);
            this.lblKryterium.Name = "lblKryterium";
            this.lblKryterium.Text = "Kryterium:";
            // 
            // lblKryteriumValue
            // 
            this.lblKryteriumValue.Location = new System.Drawing.Point(110, 38);
            this.lblKryteriumValue.Name = "lblKryteriumValue";
            this.lblKryteriumValue.Size = new System.Drawing.Size(250, 13);
            // 
            // lblWartosc
            // 
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Location = new System.Drawing.Point(12, 64);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Text = "Wartość:";
            // 
            // txtWartosc
            // 
            this.txtWartosc.Location = new System.Drawing.Point(110, 61);
            this.txtWartosc.Name = "txtWartosc";
            this.txtWartosc.Size = new System.Drawing.Size(120, 20);
            this.txtWartosc.TabIndex = 0;
            this.txtWartosc.TextChanged += new System.EventHandler(this.txtWartosc_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgKryteriumWartoscData
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 130);
            this.Controls.Add(this.lblWykonawca);
            this.Controls.Add(this.lblWykonawcaValue);
            this.Controls.Add(this.lblKryterium);
            this.Controls.Add(this.lblKryteriumValue);
            this.Controls.Add(this.lblWartosc);
            this.Controls.Add(this.txtWartosc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKryteriumWartoscData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wartość kryterium";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWykonawca;
        private System.Windows.Forms.Label lblWykonawcaValue;
        private System.Windows.Forms.Label lblKryterium;
        private System.Windows.Forms.Label lblKryteriumValue;
        private System.Windows.Forms.Label lblWartosc;
        private System.Windows.Forms.TextBox txtWartosc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
