using System;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The register of invoices, an MDI child of MainForm whose toolstrip is merged into the main
    /// one.
    /// </summary>
    public partial class FrmFaktury : Form, IChildForm
    {
        private MainForm parentMainForm;

        public FrmFaktury()
        {
            InitializeComponent();
        }

        #region Properties

        public ToolStrip ChildToolStrip
        {
            get { return childToolStrip; }
        }

        #endregion

        /// <summary>
        /// Binds the grid to MainForm's invoices; the window's own toolstrip stays hidden, its
        /// buttons are shown merged into MainForm's.
        /// </summary>
        public void Init(MainForm parent)
        {
            parentMainForm = parent;
            bindingSourceFaktury.DataSource = parent.FakturaCollection.Items;
            childToolStrip.Visible = false;
        }

        #region Actions

        /// <summary>
        /// The new invoice gets the next LP and joins the register only on OK.
        /// </summary>
        private void tbtnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                var items = parentMainForm.FakturaCollection.Items;
                var dlg = new DlgFaktura();
                dlg.Init(parentMainForm);
                dlg.Faktura = new Faktura() { LP = items.Count == 0 ? 1 : items.Max(f => f.LP) + 1 };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    items.Add(dlg.Faktura);
                    bindingSourceFaktury.Position = bindingSourceFaktury.IndexOf(dlg.Faktura);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void tbtnEdytuj_Click(object sender, EventArgs e)
        {
            try
            {
                var faktura = bindingSourceFaktury.Current as Faktura;
                if (faktura == null)
                    return;

                var dlg = new DlgFaktura();
                dlg.Init(parentMainForm);
                dlg.Faktura = faktura;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    bindingSourceFaktury.ResetCurrentItem();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void tbtnUsun_Click(object sender, EventArgs e)
        {
            try
            {
                if (bindingSourceFaktury.Current == null)
                    return;

                if (MessageBox.Show("Czy usunąć wybraną fakturę?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bindingSourceFaktury.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void dgFaktury_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            tbtnEdytuj_Click(sender, e);
        }

        /// <summary>
        /// Lets go of MainForm's list: under Mono a closed window stays subscribed to it, and its
        /// grid throws when an item is later removed from the list.
        /// </summary>
        private void FrmFaktury_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourceFaktury.DataSource = null;
        }

        #endregion
    }
}
