using System;
using System.Windows.Forms;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Edits the contractor passed in Wykonawca, in place, on Zapisz. Without one, Load makes a
    /// new one.
    /// </summary>
    public partial class DlgWykonawca : Form
    {
        public DlgWykonawca()
        {
            InitializeComponent();
        }

        public Wykonawca Wykonawca { get; set; }

        #region Events

        private void DlgWykonawca_Load(object sender, EventArgs e)
        {
            if (Wykonawca == null)
            {
                Wykonawca = new Wykonawca();
            }
            txtLP.Text = Wykonawca.LP.ToString();
            txtNazwa.Text = Wykonawca.Nazwa;
            txtAdres.Text = Wykonawca.Adres;
            txtKod.Text = Wykonawca.Kod;
            txtMiejscowosc.Text = Wykonawca.Miejscowosc;
            txtKraj.Text = Wykonawca.Kraj;
            txtNIP.Text = Wykonawca.NIP;
            txtREGON.Text = Wykonawca.REGON;
            txtUwagi.Text = Wykonawca.Uwagi;
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after the fields are copied.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Wykonawca.Nazwa = txtNazwa.Text;
            Wykonawca.Adres = txtAdres.Text;
            Wykonawca.Kod = txtKod.Text;
            Wykonawca.Miejscowosc = txtMiejscowosc.Text;
            Wykonawca.Kraj = txtKraj.Text;
            Wykonawca.NIP = txtNIP.Text;
            Wykonawca.REGON = txtREGON.Text;
            Wykonawca.Uwagi = txtUwagi.Text;
        }

        #endregion
    }
}
