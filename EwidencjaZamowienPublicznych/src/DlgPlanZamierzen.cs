/*
 * Builds a plan document for one year from the main form's order entries. Load fills the year list
 * and the default plan kind; Generuj collects the chosen options, the orderer's name from the
 * registry and the entries planned for that year into a PlanZamierzenDTO. It then copies two .dot
 * templates from MainPath\zpsr to the temp folder, hands the copies and the DTO to
 * EZPOffice.PlanZamierzen and opens the result. Init must run before Generuj, since the entries
 * come through the stored main form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Generowanie planu zamierzeń (zamówień, postępowań) na wybrany rok z wpisów planu zamówień.
    /// </summary>
    public partial class DlgPlanZamierzen : Form
    {
        /// <summary>
        /// Set only by Init; btnGeneruj_Click reads its ZamowieniaCollection.
        /// </summary>
        private MainForm parentMainForm;

        public DlgPlanZamierzen()
        {
            InitializeComponent();
        }

        public void Init(MainForm parent)
        {
            parentMainForm = parent;
        }

        #region Events
        private void DlgPlanZamierzen_Load(object sender, EventArgs e)
        {
            // The same years a plan entry can be planned for (DlgPlanZamowien).
            for (int i = 2017; i <= DateTime.Today.Year + 10; i++)
            {
                cboRok.Items.Add(i.ToString());
            }
            cboRok.Text = DateTime.Today.Year.ToString();
            // The items follow the order of EZPOffice.PlanZamierzenTypes, so the index is the value.
            cboRodzajPlanu.SelectedIndex = (int)EZPOffice.PlanZamierzenTypes.PlanZamierzen;
        }

        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            try
            {
                // DropDownList limits the text to the listed years; a failed parse lands in the
                // catch below.
                int rok = Convert.ToInt32(cboRok.Text);
                var dto = new EZPOffice.PlanZamierzenDTO();
                dto.Rok = rok;
                dto.PlanZamierzenType = (EZPOffice.PlanZamierzenTypes)cboRodzajPlanu.SelectedIndex;
                dto.NumerSprawy = txtNumerSprawy.Text;
                object value = Registry.GetValue(MainForm.RootKey, "zamawiajacy1", null);
                // A missing name is not an error: NazwaZamawiajacego is just left unset.
                if (value != null)
                {
                    dto.NazwaZamawiajacego = value.ToString();
                }
                dto.Items = parentMainForm.ZamowieniaCollection.Items.Where(z => z.ZadanieZaplanowaneNaRok == rok).Select(
                    z => new EZPOffice.PlanZamierzenItemDTO
                    {
                        NazwaZadania = z.NazwaZadania,
                        TypZamowienia = z.TypZamowieniaStr,
                        TrybPostepowania = z.TrybPostepowaniaStr,
                        PlanowanaWartoscZadania = z.WartoscZadaniaBrutto,
                        PlanowanaDataRozpoczeciaProcedury = z.DataWszczecia
                    }).ToList();

                value = Registry.GetValue(MainForm.RootKey, "MainPath", null);
                if (value == null)
                {
                    throw new Exception(@"Błąd wczytywania danych z rejestru:HKEY_CURRENT_USER\Software\Forum\Przetargi4-MainPath");
                }
                // The document is filled from temp copies, so the templates under MainPath stay
                // untouched.
                var plan = new EZPOffice.PlanZamierzen();
                plan.Init(copyTemplate(value.ToString(), "Plan_zamierzen_wzor"), copyTemplate(value.ToString(), "Plan_zamierzen_wiersz"), dto);
                plan.OpenDocument();

                // Set only after the document opens, so on any exception the catch shows it and
                // the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }
        #endregion

        private static string copyTemplate(string mainPath, string name)
        {
            // The copy is named after the template plus a 14-digit local timestamp; a second copy
            // within the same second overwrites the first, since overwrite is true.
            string local = Path.Combine(Path.GetTempPath(), string.Format("{0}{1:yyyyMMddHHmmss}.dot", name, DateTime.Now));
            File.Copy(Path.Combine(mainPath, @"zpsr\" + name + ".dot"), local, true);
            return local;
        }
    }
}
