namespace EwidencjaZamowienPublicznych
{
    partial class DlgSettings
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtWorkingDirectory = new System.Windows.Forms.TextBox();
            this.btnWorkingDirectory = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEURO = new System.Windows.Forms.TextBox();
            this.chkProgiUnijne134 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPrzedmiotDzialalnosci = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTemporaryDirectory = new System.Windows.Forms.TextBox();
            this.btnTemporaryDirectory = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Katalog danych programu:";
            // 
            // txtWorkingDirectory
            // 
            this.txtWorkingDirectory.Location = new System.Drawing.Point(280, 12);
            this.txtWorkingDirectory.Name = "txtWorkingDirectory";
            this.txtWorkingDirectory.Size = new System.Drawing.Size(320, 20);
            this.txtWorkingDirectory.TabIndex = 1;
            // 
            // btnWorkingDirectory
            // 
            this.btnWorkingDirectory.Location = new System.Drawing.Point(606, 10);
            this.btnWorkingDirectory.Name = "btnWorkingDirectory";
            this.btnWorkingDirectory.Size = new System.Drawing.Size(30, 23);
            this.btnWorkingDirectory.TabIndex = 2;
            this.btnWorkingDirectory.Text = "...";
            this.btnWorkingDirectory.UseVisualStyleBackColor = true;
            this.btnWorkingDirectory.Click += new System.EventHandler(this.btnWorkingDirectory_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Kurs EURO (PLN za 1 euro):";
            // 
            // txtEURO
            // 
            this.txtEURO.Location = new System.Drawing.Point(280, 38);
            this.txtEURO.Name = "txtEURO";
            this.txtEURO.Size = new System.Drawing.Size(100, 20);
            this.txtEURO.TabIndex = 4;
            this.txtEURO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkProgiUnijne134
            // 
            this.chkProgiUnijne134.AutoSize = true;
            this.chkProgiUnijne134.Location = new System.Drawing.Point(15, 66);
            this.chkProgiUnijne134.Name = "chkProgiUnijne134";
            this.chkProgiUnijne134.TabIndex = 5;
            this.chkProgiUnijne134.Text = "Progi unijne zamawiającego z administracji rządowej (dostawy i usługi: 134 000 euro, od 2016 r. 135 000 euro)";
            this.chkProgiUnijne134.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 93);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Przedmiot działalności zamawiającego sektorowego:";
            // 
            // cboPrzedmiotDzialalnosci
            // 
            this.cboPrzedmiotDzialalnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrzedmiotDzialalnosci.FormattingEnabled = true;
            this.cboPrzedmiotDzialalnosci.Location = new System.Drawing.Point(280, 90);
            this.cboPrzedmiotDzialalnosci.Name = "cboPrzedmiotDzialalnosci";
            this.cboPrzedmiotDzialalnosci.Size = new System.Drawing.Size(356, 21);
            this.cboPrzedmiotDzialalnosci.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "Katalog eksportu:";
            // 
            // txtTemporaryDirectory
            // 
            this.txtTemporaryDirectory.Location = new System.Drawing.Point(280, 117);
            this.txtTemporaryDirectory.Name = "txtTemporaryDirectory";
            this.txtTemporaryDirectory.Size = new System.Drawing.Size(320, 20);
            this.txtTemporaryDirectory.TabIndex = 9;
            // 
            // btnTemporaryDirectory
            // 
            this.btnTemporaryDirectory.Location = new System.Drawing.Point(606, 115);
            this.btnTemporaryDirectory.Name = "btnTemporaryDirectory";
            this.btnTemporaryDirectory.Size = new System.Drawing.Size(30, 23);
            this.btnTemporaryDirectory.TabIndex = 10;
            this.btnTemporaryDirectory.Text = "...";
            this.btnTemporaryDirectory.UseVisualStyleBackColor = true;
            this.btnTemporaryDirectory.Click += new System.EventHandler(this.btnTemporaryDirectory_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(480, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(561, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DlgSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWorkingDirectory);
            this.Controls.Add(this.btnWorkingDirectory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEURO);
            this.Controls.Add(this.chkProgiUnijne134);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboPrzedmiotDzialalnosci);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTemporaryDirectory);
            this.Controls.Add(this.btnTemporaryDirectory);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.DlgSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWorkingDirectory;
        private System.Windows.Forms.Button btnWorkingDirectory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEURO;
        private System.Windows.Forms.CheckBox chkProgiUnijne134;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboPrzedmiotDzialalnosci;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTemporaryDirectory;
        private System.Windows.Forms.Button btnTemporaryDirectory;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
