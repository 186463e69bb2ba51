using System;
using System.Linq;
using System.Windows.Forms;
using EZPCommon.Data;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The register of contractors. As an MDI child of MainForm its toolstrip is merged into the
    /// main one; in dialog mode it is shown modally and Wybierz (or a double-click) returns the
    /// chosen contractor in Selected.
    /// </summary>
    public partial class FrmWykonawcy : Form, IChildForm
    {
        private MainForm parentMainForm;
        private bool dialogMode;

        public FrmWykonawcy()
        {
            InitializeComponent();
        }

        #region Properties

        public Wykonawca Selected { get; set; }

        public ToolStrip ChildToolStrip
        {
            get { return childToolStrip; }
        }

        #endregion

        /// <summary>
        /// Binds the grid to MainForm's contractors. The window's own toolstrip and the Wybierz /
        /// Anuluj buttons show only in dialog mode; the row of <paramref name="selected"/> is made
        /// current.
        /// </summary>
        public void Init(MainForm parent, bool dialogMode, Guid? selected)
        {
            parentMainForm = parent;
            this.dialogMode = dialogMode;
            bindingSourceWykonawcy.DataSource = parent.WykonawcaCollection.Items;
            childToolStrip.Visible = pnlDialog.Visible = dialogMode;
            var wykonawca = parent.WykonawcaCollection.Items.FirstOrDefault(w => w.UniqueID == selected);
            if (wykonawca != null)
            {
                bindingSourceWykonawcy.Position = bindingSourceWykonawcy.IndexOf(wykonawca);
            }
        }

        #region Actions

        /// <summary>
        /// The new contractor gets the next LP and joins the register only on OK.
        /// </summary>
        private void tbtnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                var items = parentMainForm.WykonawcaCollection.Items;
                var dlg = new DlgWykonawca();
                dlg.Wykonawca = new Wykonawca() { LP = items.Count == 0 ? 1 : items.Max(w => w.LP) + 1 };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    items.Add(dlg.Wykonawca);
                    bindingSourceWykonawcy.Position = bindingSourceWykonawcy.IndexOf(dlg.Wykonawca);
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
                var wykonawca = bindingSourceWykonawcy.Current as Wykonawca;
                if (wykonawca == null)
                    return;

                var dlg = new DlgWykonawca();
                dlg.Wykonawca = wykonawca;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    bindingSourceWykonawcy.ResetCurrentItem();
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
                if (bindingSourceWykonawcy.Current == null)
                    return;

                if (MessageBox.Show("Czy usunąć wybranego wykonawcę?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bindingSourceWykonawcy.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Selected = bindingSourceWykonawcy.Current as Wykonawca;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// In dialog mode a double-click chooses the row, otherwise it edits it.
        /// </summary>
        private void dgWykonawcy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
        private void FrmWykonawcy_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourceWykonawcy.DataSource = null;
        }

        #endregion
    }
}
