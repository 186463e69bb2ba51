using System;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Shows the scoring of a procedure: per contractor the result (Wynik) of each criterion and
    /// their sum, best first. Wynik is computed by DlgPostepowanie.recalculateWynikWartoscKryterium
    /// each time a criterion or a value changes; this window only shows it.
    /// </summary>
    public partial class DlgObliczPunktacje : Form
    {
        public DlgObliczPunktacje()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the table; false (after telling the user) when the procedure has no criteria or
        /// no contractor with values. A missing result counts as 0 in the sum and shows empty.
        /// </summary>
        public bool Init(Postepowanie postepowanie)
        {
            var kryteria = postepowanie.Kryteria.Items;
            var wykonawcy = postepowanie.WartosciKryteriowDlaWykonawcow.Items;
            if (kryteria.Count == 0 || wykonawcy.Count == 0)
            {
                MessageBox.Show("Brak danych do obliczenia punktacji: zdefiniuj kryteria i podaj ich wartości dla wykonawców.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            dgPunktacja.Columns.Clear();
            dgPunktacja.Columns.Add("colMiejsce", "Miejsce");
            dgPunktacja.Columns.Add("colWykonawca", "Wykonawca");
            foreach (var kryterium in kryteria)
            {
                dgPunktacja.Columns.Add(null, string.Format("{0} ({1}%)", kryterium.Nazwa, kryterium.Waga));
            }
            dgPunktacja.Columns.Add("colSuma", "Suma punktów");
            dgPunktacja.Columns[0].Width = 55;
            dgPunktacja.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            for (int i = 2; i < dgPunktacja.Columns.Count; i++)
            {
                dgPunktacja.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            var wiersze = wykonawcy.Select(w => new
            {
                Wykonawca = w.Wykonawca == null ? string.Empty : w.Wykonawca.Wykonawca,
                Wyniki = kryteria.Select(k => w.WartosciKryteriow
                    .Where(v => string.Compare(v.NazwaKryterium, k.Nazwa, true) == 0)
                    .Select(v => v.Wynik).FirstOrDefault()).ToList()
            }).Select(w => new { w.Wykonawca, w.Wyniki, Suma = w.Wyniki.Sum(x => x ?? 0M) })
            .OrderByDescending(w => w.Suma).ToList();

            dgPunktacja.Rows.Clear();
            int miejsce = 1;
            foreach (var w in wiersze)
            {
                var cells = new object[] { miejsce++, w.Wykonawca }
                    .Concat(w.Wyniki.Select(x => (object)(x == null ? string.Empty : Common.FormatMoney(x.Value))))
                    .Concat(new object[] { Common.FormatMoney(w.Suma) }).ToArray();
                dgPunktacja.Rows.Add(cells);
            }

            return true;
        }
    }
}
