using System;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The plan of orders. As an MDI child of MainForm its toolstrip is merged into the
    /// main one; in dialog mode it is shown modally and Wybierz (or a double-click) returns the
    /// chosen plan entry in Selected.
    /// </summary>
    public partial class FrmZamowienia : Form, IChildForm
    {
        private MainForm parentMainForm;
        private bool dialogMode;

        public FrmZamowienia()
        {
            InitializeComponent();
        }

        #region Properties

        public Zamowienie Selected { get; set; }

        public ToolStrip ChildToolStrip
        {
            get { return childToolStrip; }
        }

        #endregion

        /// <summary>
        /// Binds the grid to MainForm's plan entries. Only in dialog mode does the window show its
        /// own toolstrip and the Wybierz / Anuluj buttons.
        /// </summary>
        public void Init(MainForm parent, bool dialogMode)
        {
            parentMainForm = parent;
            this.dialogMode = dialogMode;
            bindingSourceZamowienia.DataSource = parent.ZamowieniaCollection.Items;
            childToolStrip.Visible = pnlDialog.Visible = dialogMode;
        }

        #region Actions

        /// <summary>
        /// The new plan entry gets the next LP and joins the register only on OK.
        /// </summary>
        private void tbtnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                var items = parentMainForm.ZamowieniaCollection.Items;
                var dlg = new DlgPlanZamowien();
                dlg.ParentMainForm = parentMainForm;
                dlg.Zamowienie = new Zamowienie() { LP = items.Count == 0 ? 1 : items.Max(z => z.LP) + 1 };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    items.Add(dlg.Zamowienie);
                    bindingSourceZamowienia.Position = bindingSourceZamowienia.IndexOf(dlg.Zamowienie);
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
                var zamowienie = bindingSourceZamowienia.Current as Zamowienie;
                if (zamowienie == null)
                    return;

                var dlg = new DlgPlanZamowien();
                dlg.ParentMainForm = parentMainForm;
                dlg.Zamowienie = zamowienie;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    bindingSourceZamowienia.ResetCurrentItem();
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
                if (bindingSourceZamowienia.Current == null)
                    return;

                if (MessageBox.Show("Czy usunąć wybrane zamówienie?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bindingSourceZamowienia.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Selected = bindingSourceZamowienia.Current as Zamowienie;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// In dialog mode a double-click chooses the row, otherwise it edits it.
        /// </summary>
        private void dgZamowienia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dialogMode)
            {
                btnWybierz_Click(sender, e);
            }
            else
            {
                tbtnEdytuj_Click(sender, e);
            }
        }

        /// <summary>
        /// Lets go of MainForm's list: under Mono a closed window stays subscribed to it, and its
        /// grid throws when an item is later removed from the list.
        /// </summary>
        private void FrmZamowienia_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourceZamowienia.DataSource = null;
        }

        #endregion
    }
}
