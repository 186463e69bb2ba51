namespace EwidencjaZamowienPublicznych
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.tbtnPlanZamowien = new System.Windows.Forms.ToolStripButton();
            this.btnPostepowania = new System.Windows.Forms.ToolStripButton();
            this.tbtnUmowy = new System.Windows.Forms.ToolStripButton();
            this.tbtnWykonawcy = new System.Windows.Forms.ToolStripButton();
            this.tbtnFaktury = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnReport = new System.Windows.Forms.ToolStripButton();
            this.tbtnGenerowaniePlanuZamierzen = new System.Windows.Forms.ToolStripButton();
            this.tbtnSprawozdanieRoczne = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 703);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(969, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.mnuSettings});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(969, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileImport,
            this.mnuFileExit});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
            this.plikToolStripMenuItem.Text = "Plik";
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.Name = "mnuFileImport";
            this.mnuFileImport.Size = new System.Drawing.Size(144, 22);
            this.mnuFileImport.Text = "Import danych";
            this.mnuFileImport.Click += new System.EventHandler(this.mnuFileImport_Click);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new System.Drawing.Size(144, 22);
            this.mnuFileExit.Text = "Wyjdź";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(71, 20);
            this.mnuSettings.Text = "Ustawienia";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnPlanZamowien,
            this.btnPostepowania,
            this.tbtnUmowy,
            this.tbtnWykonawcy,
            this.tbtnFaktury,
            this.toolStripSeparator1,
            this.tbtnReport,
            this.tbtnGenerowaniePlanuZamierzen,
            this.tbtnSprawozdanieRoczne,
            this.toolStripSeparator2});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainToolStrip.Size = new System.Drawing.Size(969, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tbtnPlanZamowien
            // 
            this.tbtnPlanZamowien.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPlanZamowien.Image")));
            this.tbtnPlanZamowien.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPlanZamowien.Name = "tbtnPlanZamowien";
            this.tbtnPlanZamowien.Size = new System.Drawing.Size(97, 22);
            this.tbtnPlanZamowien.Text = "Plan zamówień";
            this.tbtnPlanZamowien.Click += new System.EventHandler(this.tbtnPlanZamowien_Click);
            // 
            // btnPostepowania
            // 
            this.btnPostepowania.Image = ((System.Drawing.Image)(resources.GetObject("btnPostepowania.Image")));
            this.btnPostepowania.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPostepowania.Name = "btnPostepowania";
            this.btnPostepowania.Size = new System.Drawing.Size(94, 22);
            this.btnPostepowania.Text = "Postępowania";
            this.btnPostepowania.Click += new System.EventHandler(this.btnPostepowania_Click);
            // 
            // tbtnUmowy
            // 
            this.tbtnUmowy.Image = ((System.Drawing.Image)(resources.GetObject("tbtnUmowy.Image")));
            this.tbtnUmowy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUmowy.Name = "tbtnUmowy";
            this.tbtnUmowy.Size = new System.Drawing.Size(62, 22);
            this.tbtnUmowy.Text = "Umowy";
            this.tbtnUmowy.Click += new System.EventHandler(this.tbtnUmowy_Click);
            // 
            // tbtnWykonawcy
            // 
            this.tbtnWykonawcy.Image = ((System.Drawing.Image)(resources.GetObject("tbtnWykonawcy.Image")));
            this.tbtnWykonawcy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnWykonawcy.Name = "tbtnWykonawcy";
            this.tbtnWykonawcy.Size = new System.Drawing.Size(85, 22);
            this.tbtnWykonawcy.Text = "Wykonawcy";
            this.tbtnWykonawcy.Click += new System.EventHandler(this.tbtnWykonawcy_Click);
            // 
            // tbtnFaktury
            // 
            this.tbtnFaktury.Image = ((System.Drawing.Image)(resources.GetObject("tbtnFaktury.Image")));
            this.tbtnFaktury.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnFaktury.Name = "tbtnFaktury";
            this.tbtnFaktury.Size = new System.Drawing.Size(64, 22);
            this.tbtnFaktury.Text = "Faktury";
            this.tbtnFaktury.Click += new System.EventHandler(this.tbtnFaktury_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnReport.Image")));
            this.tbtnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.Size = new System.Drawing.Size(66, 22);
            this.tbtnReport.Text = "Raporty";
            this.tbtnReport.Click += new System.EventHandler(this.tbtnReport_Click);
            // 
            // tbtnGenerowaniePlanuZamierzen
            // 
            this.tbtnGenerowaniePlanuZamierzen.Image = ((System.Drawing.Image)(resources.GetObject("tbtnGenerowaniePlanuZamierzen.Image")));
            this.tbtnGenerowaniePlanuZamierzen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnGenerowaniePlanuZamierzen.Name = "tbtnGenerowaniePlanuZamierzen";
            this.tbtnGenerowaniePlanuZamierzen.Size = new System.Drawing.Size(170, 22);
            this.tbtnGenerowaniePlanuZamierzen.Text = "Generowanie planu zamierzeń";
            this.tbtnGenerowaniePlanuZamierzen.Click += new System.EventHandler(this.tbtnGenerowaniePlanuZamierzen_Click);
            // 
            // tbtnSprawozdanieRoczne
            // 
            this.tbtnSprawozdanieRoczne.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSprawozdanieRoczne.Image")));
            this.tbtnSprawozdanieRoczne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSprawozdanieRoczne.Name = "tbtnSprawozdanieRoczne";
            this.tbtnSprawozdanieRoczne.Size = new System.Drawing.Size(129, 22);
            this.tbtnSprawozdanieRoczne.Text = "Sprawozdanie roczne";
            this.tbtnSprawozdanieRoczne.Click += new System.EventHandler(this.tbtnSprawozdanieRoczne_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 725);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MdiChildActivate += new System.EventHandler(this.Form1_MdiChildActivate);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton tbtnUmowy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripButton btnPostepowania;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImport;
        private System.Windows.Forms.ToolStripButton tbtnFaktury;
        private System.Windows.Forms.ToolStripButton tbtnWykonawcy;
        private System.Windows.Forms.ToolStripButton tbtnReport;
        private System.Windows.Forms.ToolStripButton tbtnSprawozdanieRoczne;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnPlanZamowien;
        private System.Windows.Forms.ToolStripButton tbtnGenerowaniePlanuZamierzen;
    }
}
