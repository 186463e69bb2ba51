/*
 * Runs the program's main MDI window: it reads settings, loads five collections through EZP and
 * keeps them for the register windows and dialogs it opens. OnLoad requires a working directory,
 * opening the settings dialog when none is stored, and closes the form if there is still none. The
 * toolbar buttons open one instance of each register window as an MDI child; each activation
 * merges the active child's toolstrip into the main one, and a child's closing reverts that merge.
 * saveData refuses to write when any collection holds more than one item, and its result decides
 * whether closing asks for confirmation and whether data is reloaded after the settings dialog or
 * before the report dialogs. Other helpers supply EU value thresholds, the embedded PodstawaPrawna
 * text lists and the CPV list read from a file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon;
using EZPCommon.Data;
using Microsoft.Win32;

namespace EwidencjaZamowienPublicznych
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// W wersji demo zapisywana jest tylko jedna umowa, jedno postępowanie, jedna faktura, jeden wykonawca i jedno zamówienie.
		/// </summary>
		public const bool DEMO = true;

		public const string RootKey = @"HKEY_CURRENT_USER\Software\Forum\Przetargi4";
		SettingsDTO settings;

        /// <summary>
        /// Only readSettings assigns this, replacing the whole object from EZP.ReadSettings, so any
        /// reference kept elsewhere keeps pointing at the old settings after a reread.
        /// </summary>
        public SettingsDTO Settings
        {
            get { return settings; }
            private set { settings = value; }
        }

        /// <summary>
        /// Each register window is held in a field so a second click shows the same window; a field
        /// that is null or holds a disposed form is rebuilt by the matching run method.
        /// </summary>
        private FrmUmowy frmUmowy = null;        
        private FrmPostepowania frmPostepowania = null;        
        /// <summary>
        /// The five collections are assigned only by loadData through out parameters, which
        /// replaces the objects rather than refilling them; they stay null until the first load.
        /// </summary>
        UmowaCollection umowaCollection = null;
        public UmowaCollection UmowaCollection
        {
            get { return umowaCollection; }
        }

        private FrmWykonawcy frmWykonawcy = null;
        private FrmFaktury frmFaktury = null;
        private FrmRaporty frmRaporty = null;
		private FrmZamowienia frmPlanZamowien = null;
		PostepowanieCollection postepowaniaCollection = null;
        public PostepowanieCollection PostepowaniaCollection
        {
            get { return postepowaniaCollection; }
        }

        FakturaCollection fakturaCollection = null;

        public FakturaCollection FakturaCollection
        {
            get { return fakturaCollection; }
        }
        WykonawcaCollection wykonawcaCollection = null;

        public WykonawcaCollection WykonawcaCollection
        {
            get { return wykonawcaCollection; }
        }
        ZamowienieCollection zamowieniaCollection = null;

        public ZamowienieCollection ZamowieniaCollection
        {
            get { return zamowieniaCollection; }
        }

        public MainForm()
        {
            InitializeComponent();
        }
        string workingDirectory = string.Empty;
        /// <summary>
        /// base.OnLoad runs first, then settings are read before anything uses them. The title is
        /// set twice, and the second call appends the marker, giving "Ewidencja zamówień
        /// publicznych [DEMO]".
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
			readSettings();
			this.Text = "Ewidencja zamówień publicznych";
			this.Text = string.Format("{0} [DEMO]", this.Text);
            // Settings are reread only when the dialog returns OK; on cancel the empty directory
            // stays and the check below catches it.
            if (string.IsNullOrEmpty(Settings.WorkingDirectory))
            {
                var dlg = new DlgSettings();
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					readSettings();
				}
            }

			// Whether the dialog was cancelled or confirmed without a directory, the form closes
			// before loadData runs, so the collections stay null and saveData's null check lets
			// MainForm_FormClosing finish without a prompt.
			if (string.IsNullOrEmpty(Settings.WorkingDirectory))
			{
				Close();
				return;
			}

			loadData();

		}

		/// <summary>
		/// Returns the EU value threshold for the task type, deal type and year; years up to 2015
		/// take the older figure and 2016 onward the newer one. Example: Dostawy, Klasyczne,
		/// ProgiUnijne134 set, year 2016 gives 135000; the same with the setting off gives 209000.
		/// Returns null for any combination not listed below.
		/// </summary>
		public decimal? getProgUnijny(TaskTypes taskTypes, DealTypes dealTypes, int year)
		{
			// Staying null is the result for Dostawy or Uslugi with any deal type other than the
			// three checked below, and for any other task type.
			decimal? result = null;
			if (taskTypes == TaskTypes.Dostawy ||
				taskTypes == TaskTypes.Uslugi)
			{
				if (dealTypes == DealTypes.Klasyczne)
				{
					if (Settings.ProgiUnijne134)
					{
						// Only the year splits these: 2010 takes 134000 like 2015, and 2030 takes
						// 135000 like 2016.
						if (year <= 2015)
						{
							result = 134000;
						}
						else
						{
							result = 135000;
						}
					}
					else
					{
						if (year <= 2015)
						{
							result = 207000;
						}
						else
						{
							result = 209000;
						}
					}
				}
				else if (dealTypes == DealTypes.Sektorowe)
				{
					// Sektorowe and Bezpieczenstwo give the same pair, 414000 up to 2015 and
					// 418000 from 2016, and neither looks at ProgiUnijne134.
					if (year <= 2015)
					{
						result = 414000;
					}
					else
					{
						result = 418000;
					}
				}
				else if (dealTypes == DealTypes.Bezpieczenstwo)
				{
					if (year <= 2015)
					{
						result = 414000;
					}
					else
					{
						result = 418000;
					}
				}
			}
			// RobotyBudowlane ignores dealTypes: it has a single threshold per year, e.g. 5186000 for 2015
			// and 5225000 for 2016.
			if (taskTypes == TaskTypes.RobotyBudowlane)
			{
				if (year <= 2015)
				{
					result = 5186000;
				}
				else
				{
					result = 5225000;
				}
			}

			return result;
		}

		/// <summary>
		/// Eleven entries with an empty string first, so the ten named activities sit at indices 1
		/// to 10.
		/// </summary>
		public static string[] PRZEDMIOTY_DZIALALNOSCI = new string[] {"",
"Produkcja, transport oraz dystrybucja gazu i energii cieplnej",
"Sektor elektroenergetyczny",
"Poszukiwanie i wydobycie gazu i ropy naftowej",
"Poszukiwanie i wydobycie węgla i innych paliw stałych",
"Sektor wodny",
"Usługi pocztowe",
"Usługi kolejowe",
"Miejski transport kolejowy, tramwajowy,trolejbusowy lub autobusowy",
"Działalność dotycząca portów wodnych",
"Działalność dotycząca portów lotniczych",
		};

		/// <summary>
		/// A new EZP is created on every call, and the out parameters overwrite all five fields.
		/// Windows that are open still hold the old objects until the Init calls below rebind them.
		/// </summary>
		private void loadData()
        {
			var evidencjaZamowien = new EZPCommon.EZP();
            evidencjaZamowien.LoadData(Settings,out umowaCollection, out postepowaniaCollection,out fakturaCollection, out wykonawcaCollection, out zamowieniaCollection);
			// Open register windows are bound anew, so they show and edit the lists just loaded.
			if (frmUmowy != null && !frmUmowy.IsDisposed)
				frmUmowy.Init(this, false, null);
			if (frmPostepowania != null && !frmPostepowania.IsDisposed)
				frmPostepowania.Init(this, false, null);
			if (frmWykonawcy != null && !frmWykonawcy.IsDisposed)
				frmWykonawcy.Init(this, false, null);
			if (frmFaktury != null && !frmFaktury.IsDisposed)
				frmFaktury.Init(this);
			if (frmPlanZamowien != null && !frmPlanZamowien.IsDisposed)
				frmPlanZamowien.Init(this, false);
        }

		private void readSettings()
		{
			Settings = EZPCommon.EZP.ReadSettings();
		}
		private void tbtnUmowy_Click(object sender, EventArgs e)
        {
            runUmowy(true);
		}

        /// <summary>
        /// The window is created and wired only when none exists or the old one is disposed, so its
        /// Activated and FormClosing handlers are attached once per instance. When showError is
        /// false, exceptions are swallowed; each caller here passes true.
        /// </summary>
        private void runUmowy(bool showError)
        {
            try
            {
                if (frmUmowy == null || frmUmowy.IsDisposed)
                {
                    frmUmowy = new FrmUmowy();                    
					frmUmowy.Init(this,false,null);
					frmUmowy.Activated += new EventHandler(Form1_MdiChildActivate);
					frmUmowy.FormClosing += new FormClosingEventHandler(frmUmowy_FormClosing);
                }

                // MdiParent is set before Show so the window opens inside this form and not as a
                // separate top-level window.
                frmUmowy.MdiParent = this;
                frmUmowy.Activate();
                frmUmowy.Show();
            }
            catch (Exception ex)
            {
                if (showError)
                    ExceptionDialog.ShowMe(ex);
            }
        }
		/// <summary>
		/// The merge is reverted as soon as the window starts closing, so its buttons leave the
		/// main toolstrip; an exception is shown in a dialog and is not passed on to the close.
		/// </summary>
		private void frmUmowy_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}
		/// <summary>
		/// Also handles each register window's Activated: under Mono MdiChildActivate is raised
		/// only when a child is shown or Activate is called, while a click on a child, or the
		/// closing of the one in front, raises only the child's Activated.
		/// </summary>
		private void Form1_MdiChildActivate(object sender, EventArgs e)
		{
			handleChildMerge();
		}

		/// <summary>
		/// Reverting first keeps at most one child's strip merged at a time. A merge follows only
		/// when the active child implements IChildForm and neither the child nor its ChildToolStrip
		/// is disposed; otherwise the main strip keeps only its own buttons.
		/// </summary>
		private void handleChildMerge()
		{
			try
			{
				var ci = ActiveMdiChild as IChildForm;
				revertMerge();
				if (ci != null && !ActiveMdiChild.IsDisposed && ci.ChildToolStrip != null && !ci.ChildToolStrip.IsDisposed)
					ToolStripManager.Merge(ci.ChildToolStrip, mainToolStrip);
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}

		/// <summary>
		/// Takes the merged child's buttons off the main toolstrip. With nothing merged, .NET's
		/// RevertMerge returns false, while Mono's throws ArgumentNullException.
		/// </summary>
		private void revertMerge()
		{
			try
			{
				ToolStripManager.RevertMerge(mainToolStrip);
			}
			catch (ArgumentNullException)
			{
			}
		}

		private void mnuFileExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void saveSettings()
		{
			SaveSettings(Settings);
		}

        /// <summary>
        /// Static so it can be called without a MainForm instance; it passes the settings straight
        /// to EZP.SaveData's sibling, EZP.SaveSettings.
        /// </summary>
        public static void SaveSettings(SettingsDTO Settings)
        {
			EZPCommon.EZP.SaveSettings(Settings);
		}

        public static SettingsDTO ReadSettings()
        {
			return EZPCommon.EZP.ReadSettings();			
		}

		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            // Data is saved under the current settings before the dialog opens. It is reloaded
            // only on OK, because new settings such as the working directory decide where loadData
            // reads from, and only after a save that went through, so a refused save keeps the
            // unsaved lists.
            bool saved = saveData();
            
			var dlg = new DlgSettings();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				readSettings();
				if (saved)
					loadData();
			}        
        }

        /// <summary>
        /// A refused save asks whether to close anyway; answering No cancels the close and keeps
        /// the unsaved collections in memory.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!saveData())
            {
                if (MessageBox.Show("Czy zamknąć aplikację bez zapisania danych?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns true when nothing was loaded or once the write has been handed to EZP.SaveData,
        /// and false when a collection has more than one item. The checks stop at the first
        /// failure, so only one message appears: with two contracts and two invoices, only the
        /// contract message is shown.
        /// </summary>
        private bool saveData()
        {
			if (umowaCollection == null)
			{
				return true;
			}

			if (umowaCollection.Items.Count > 1)
			{
				MessageBox.Show("W wersji demo możliwe jest zapisanie tylko jednej umowy. Dane nie zostaną zapisane.", "Informacja",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			// Only umowaCollection is null-checked above; the other four are read directly, since
			// loadData assigns all five together through out parameters.
			if (postepowaniaCollection.Items.Count > 1)
			{
				MessageBox.Show("W wersji demo możliwe jest zapisanie tylko jednego postępowania. Dane nie zostaną zapisane.", "Informacja", 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (fakturaCollection.Items.Count > 1)
			{
				MessageBox.Show("W wersji demo możliwe jest zapisanie tylko jednej faktury. Dane nie zostaną zapisane.", "Informacja",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (wykonawcaCollection.Items.Count > 1)
			{
				MessageBox.Show("W wersji demo możliwe jest zapisanie tylko jednego wykonawcy. Dane nie zostaną zapisane.", "Informacja",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (zamowieniaCollection.Items.Count > 1)
			{
				MessageBox.Show("W wersji demo możliwe jest zapisanie tylko jednego zamówienia. Dane nie zostaną zapisane.", "Informacja",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			// Data is written under the current Settings, so after the settings dialog the next
			// save goes wherever the new settings point.
			var evidencjaZamowien = new EZPCommon.EZP();
            evidencjaZamowien.SaveData(Settings,umowaCollection, postepowaniaCollection,fakturaCollection,wykonawcaCollection,zamowieniaCollection);

            return true;
        }

        private void btnPostepowania_Click(object sender, EventArgs e)
        {
            runPostepowania(true);
        }

        private void runPostepowania(bool showError)
        {
            try
            {
                if (frmPostepowania == null || frmPostepowania.IsDisposed)
                {
                    frmPostepowania = new FrmPostepowania();                    
					frmPostepowania.Init(this,false,null);
					frmPostepowania.Activated += new EventHandler(Form1_MdiChildActivate);
					frmPostepowania.FormClosing += new FormClosingEventHandler(frmPostepowania_FormClosing);
                }

                frmPostepowania.MdiParent = this;
                frmPostepowania.Activate();
                frmPostepowania.Show();
            }
            catch (Exception ex)
            {
                if (showError)
                    ExceptionDialog.ShowMe(ex);
            }

        }
		private void frmPostepowania_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}
		/// <summary>
		/// The importer is taken from the folder of this assembly, not from the current directory,
		/// and is started without waiting; this form's collections are not reloaded afterwards.
		/// </summary>
		private void mnuFileImport_Click(object sender, EventArgs e)
        {
			try
			{
				var location = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location );
				var exe = Path.Combine(location,"EZPImport.exe");
				Process.Start(exe);
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		
        }

        private void tbtnWykonawcy_Click(object sender, EventArgs e)
        {
            runWykonawcy(true);
        }

        private void tbtnFaktury_Click(object sender, EventArgs e)
        {
            runFaktury(true);
        }

        private void runWykonawcy(bool showError)
        {
            try
            {
                if (frmWykonawcy == null || frmWykonawcy.IsDisposed)
                {
                    frmWykonawcy = new FrmWykonawcy();
                    frmWykonawcy.Init(this,false,null);
                    frmWykonawcy.Activated += new EventHandler(Form1_MdiChildActivate);
                    frmWykonawcy.FormClosing += new FormClosingEventHandler(frmWykonawcy_FormClosing);
                }

                frmWykonawcy.MdiParent = this;
                frmWykonawcy.Activate();
                frmWykonawcy.Show();
            }
            catch (Exception ex)
            {
                if (showError)
                    ExceptionDialog.ShowMe(ex);
            }
        }
		private void frmWykonawcy_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}
        /// <summary>
        /// Same single-instance pattern as runUmowy, but FrmFaktury.Init takes only the parent
        /// form.
        /// </summary>
        private void runFaktury(bool showError)
        {
            try
            {
                if (frmFaktury == null || frmFaktury.IsDisposed)
                {
                    frmFaktury = new FrmFaktury();
                    frmFaktury.Init(this);
                    frmFaktury.Activated += new EventHandler(Form1_MdiChildActivate);
                    frmFaktury.FormClosing += new FormClosingEventHandler(frmFaktury_FormClosing);
                }

                frmFaktury.MdiParent = this;
                frmFaktury.Activate();
                frmFaktury.Show();
            }
            catch (Exception ex)
            {
                if (showError)
                    ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// Same single-instance pattern for the reports window, whose Init also takes only the
        /// parent form.
        /// </summary>
        private void runRaporty(bool showError)
        {
            try
            {
                if (frmRaporty == null || frmRaporty.IsDisposed)
                {
                    frmRaporty = new FrmRaporty();
                    frmRaporty.Init(this);
                    frmRaporty.Activated += new EventHandler(Form1_MdiChildActivate);
                    frmRaporty.FormClosing += new FormClosingEventHandler(frmRaporty_FormClosing);
                }

                frmRaporty.MdiParent = this;
                frmRaporty.Activate();
                frmRaporty.Show();
            }
            catch (Exception ex)
            {
                if (showError)
                    ExceptionDialog.ShowMe(ex);
            }
        }

		private void frmRaporty_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}

        private void frmFaktury_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}

		private void tbtnReport_Click(object sender, EventArgs e)
        {
            runRaporty(true);
        }

private void tbtnSprawozdanieRoczne_Click(object sender, EventArgs e)
		{
            // Settings and data are stored and then reloaded, so the dialog works from the stored
            // state. loadData replaces the collection objects that the properties return; after a
            // refused save the unsaved lists are kept and used instead.
            saveSettings();
            if (saveData())
                loadData();
            var dlg = new DlgSprawozdanieRoczne();
			dlg.Init(this);
            dlg.ShowDialog();
		}

		/// <summary>
		/// Reads the embedded resource, named by namespace, folder and file. Splitting on '\r' and
		/// '\n' separately leaves an empty entry for every CRLF, so "a\r\nb" gives "a", "", "b",
		/// and callers get those blanks too. A missing resource yields a null stream, and
		/// StreamReader then throws ArgumentNullException.
		/// </summary>
		internal string[] LoadPodstawaPrawna2015()
		{
			var assembly = Assembly.GetExecutingAssembly();
			var resourceName = "EwidencjaZamowienPublicznych.Res.PodstawaPrawna.txt";

			using (Stream stream = assembly.GetManifestResourceStream(resourceName))
			{
				using (var reader = new StreamReader(stream))
				{
					string result = reader.ReadToEnd();
					var lines = result.Split(new[] { '\r', '\n' });
					return lines;
				}
			}
		}

		/// <summary>
		/// Works like the 2015 loader but reads the 2016 resource, and it returns the same empty
		/// entries between lines.
		/// </summary>
		internal string[] LoadPodstawaPrawna2016()
		{
			var assembly = Assembly.GetExecutingAssembly();
			var resourceName = "EwidencjaZamowienPublicznych.Res.PodstawaPrawna2016.txt";

			using (Stream stream = assembly.GetManifestResourceStream(resourceName))
			{
				using (var reader = new StreamReader(stream))
				{
					string result = reader.ReadToEnd();
					var lines = result.Split(new[] { '\r', '\n' });
					return lines;
				}
			}
		}

		/// <summary>
		/// Reads cpv\cpv.dat beside the executing assembly using the windows-1250 code page; a
		/// missing file gives an empty list rather than an error. Each line needs at least three
		/// '|' fields: field 1 becomes CPV and field 2 Name, while field 0 and any extra fields are
		/// dropped. For example, "a|b|c" gives CPV "b" and Name "c", and "a|b" is skipped.
		/// </summary>
		public static List<CPVData> LoadCPV()
		{
			var cpvList = new List<CPVData>();
			var exeLocation = Assembly.GetExecutingAssembly().Location;
			exeLocation = Path.GetDirectoryName(exeLocation);
			var cpvLocation = Path.Combine(exeLocation, @"cpv\cpv.dat");
			if (!File.Exists(cpvLocation))
			{
				return cpvList;
			}

			var txtData = File.ReadAllText(cpvLocation, System.Text.Encoding.GetEncoding("windows-1250"));
			var lines = txtData.Split(new[] { '\r', '\n' });
			foreach (var item in lines)
			{
				// Trimming also empties the blank entries left by splitting CRLF on both
				// characters, so the check below skips them.
				var txtLine = item.Trim();
				if (string.IsNullOrEmpty(txtLine))
					continue;
				var s = txtLine.Split('|');
				if (s != null && s.Length >= 3)
				{
					var cpv = new CPVData()
					{
						CPV = s[1],
						Name = s[2]
					};
					cpvList.Add(cpv);
				}
			}
			return cpvList;
		}

		private void tbtnPlanZamowien_Click(object sender, EventArgs e)
		{
			runPlanZamowien(true);
		}

		/// <summary>
		/// Same single-instance pattern; FrmZamowienia.Init takes two arguments, matching the
		/// rebinding call in loadData.
		/// </summary>
		private void runPlanZamowien(bool showError)
		{
			try
			{
				if (frmPlanZamowien == null || frmPlanZamowien.IsDisposed)
				{
					frmPlanZamowien = new FrmZamowienia();
					frmPlanZamowien.Init(this,false);
					frmPlanZamowien.Activated += new EventHandler(Form1_MdiChildActivate);
					frmPlanZamowien.FormClosing += new FormClosingEventHandler(frmPlanZamowien_FormClosing);
				}

				frmPlanZamowien.MdiParent = this;
				frmPlanZamowien.Activate();
				frmPlanZamowien.Show();
			}
			catch (Exception ex)
			{
				if (showError)
					ExceptionDialog.ShowMe(ex);
			}
		}

		private void frmPlanZamowien_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				revertMerge();
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowMe(ex);
			}
		}

		private void tbtnGenerowaniePlanuZamierzen_Click(object sender, EventArgs e)
		{
			// Reloads after saving so the dialog reads the collections as stored; a refused save
			// keeps the unsaved ones.
			if (saveData())
				loadData();
			var dlg = new DlgPlanZamierzen();
			dlg.Init(this);
			dlg.ShowDialog();
		}
	}
}
