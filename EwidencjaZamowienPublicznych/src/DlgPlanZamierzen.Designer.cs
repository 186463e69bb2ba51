namespace EwidencjaZamowienPublicznych
{
    partial class DlgPlanZamierzen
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
            this.lblRok = new System.Windows.Forms.Label();
            this.cboRok = new System.Windows.Forms.ComboBox();
            this.lblRodzajPlanu = new System.Windows.Forms.Label();
            this.cboRodzajPlanu = new System.Windows.Forms.ComboBox();
            this.lblNumerSprawy = new System.Windows.Forms.Label();
            this.txtNumerSprawy = new System.Windows.Forms.TextBox();
            this.btnGeneruj = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(12, 15);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(30, 13);
            this.lblRok.TabIndex = 0;
            this.lblRok.Text = "Rok:";
            // 
            // cboRok
            // 
            this.cboRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRok.FormattingEnabled = true;
            this.cboRok.Location = new System.Drawing.Point(150, 12);
            this.cboRok.Name = "cboRok";
            this.cboRok.Size = new System.Drawing.Size(100, 21);
            this.cboRok.TabIndex = 1;
            // 
            // lblRodzajPlanu
            // 
            this.lblRodzajPlanu.AutoSize = true;
            this.lblRodzajPlanu.Location = new System.Drawing.Point(12, 42);
            this.lblRodzajPlanu.Name = "lblRodzajPlanu";
            this.lblRodzajPlanu.Size = new System.Drawing.Size(72, 13);
            this.lblRodzajPlanu.TabIndex = 2;
            this.lblRodzajPlanu.Text = "Rodzaj planu:";
            // 
            // cboRodzajPlanu
            // 
            this.cboRodzajPlanu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRodzajPlanu.FormattingEnabled = true;
            this.cboRodzajPlanu.Items.AddRange(new object[] {
            "Plan zamierzeń",
            "Plan zamówień",
            "Plan postępowań"});
            this.cboRodzajPlanu.Location = new System.Drawing.Point(150, 39);
            this.cboRodzajPlanu.Name = "cboRodzajPlanu";
            this.cboRodzajPlanu.Size = new System.Drawing.Size(220, 21);
            this.cboRodzajPlanu.TabIndex = 3;
            // 
            // lblNumerSprawy
            // 
            this.lblNumerSprawy.AutoSize = true;
            this.lblNumerSprawy.Location = new System.Drawing.Point(12, 69);
            this.lblNumerSprawy.Name = "lblNumerSprawy";
            this.lblNumerSprawy.Size = new System.Drawing.Size(78, 13);
            this.lblNumerSprawy.TabIndex = 4;
            this.lblNumerSprawy.Text = "Numer sprawy:";
            // 
            // txtNumerSprawy
            // 
            this.txtNumerSprawy.Location = new System.Drawing.Point(150, 66);
            this.txtNumerSprawy.Name = "txtNumerSprawy";
            this.txtNumerSprawy.Size = new System.Drawing.Size(220, 20);
            this.txtNumerSprawy.TabIndex = 5;
            // 
            // btnGeneruj
            // 
            this.btnGeneruj.Location = new System.Drawing.Point(214, 100);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(75, 23);
            this.btnGeneruj.TabIndex = 6;
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.UseVisualStyleBackColor = true;
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(295, 100);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 7;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // DlgPlanZamierzen
            // 
            this.AcceptButton = this.btnGeneruj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(384, 135);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnGeneruj);
            this.Controls.Add(this.txtNumerSprawy);
            this.Controls.Add(this.lblNumerSprawy);
            this.Controls.Add(this.cboRodzajPlanu);
            this.Controls.Add(this.lblRodzajPlanu);
            this.Controls.Add(this.cboRok);
            this.Controls.Add(this.lblRok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPlanZamierzen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generowanie planu zamierzeń";
            this.Load += new System.EventHandler(this.DlgPlanZamierzen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRok;
        private System.Windows.Forms.ComboBox cboRok;
        private System.Windows.Forms.Label lblRodzajPlanu;
        private System.Windows.Forms.ComboBox cboRodzajPlanu;
        private System.Windows.Forms.Label lblNumerSprawy;
        private System.Windows.Forms.TextBox txtNumerSprawy;
        private System.Windows.Forms.Button btnGeneruj;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
