using System;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The register of contracts. As an MDI child of MainForm its toolstrip is merged into the
    /// main one; in dialog mode it is shown modally and Wybierz (or a double-click) returns the
    /// chosen contract in Selected.
    /// </summary>
    public partial class FrmUmowy : Form, IChildForm
    {
        private MainForm parentMainForm;
        private bool dialogMode;

        public FrmUmowy()
        {
            InitializeComponent();
        }

        #region Properties

        public Umowa Selected { get; set; }

        public ToolStrip ChildToolStrip
        {
            get { return childToolStrip; }
        }

        #endregion

        /// <summary>
        /// Binds the grid to MainForm's contracts. The window's own toolstrip and the Wybierz /
        /// Anuluj buttons show only in dialog mode; the row of <paramref name="selected"/> is made
        /// current.
        /// </summary>
        public void Init(MainForm parent, bool dialogMode, Guid? selected)
        {
            parentMainForm = parent;
            this.dialogMode = dialogMode;
            bindingSourceUmowy.DataSource = parent.UmowaCollection.Items;
            childToolStrip.Visible = pnlDialog.Visible = dialogMode;
            var umowa = parent.UmowaCollection.Items.FirstOrDefault(u => u.UniqueID == selected);
            if (umowa != null)
            {
                bindingSourceUmowy.Position = bindingSourceUmowy.IndexOf(umowa);
            }
        }

        #region Actions

        /// <summary>
        /// The new contract gets the next LP and joins the register only on OK.
        /// </summary>
        private void tbtnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                var items = parentMainForm.UmowaCollection.Items;
                var dlg = new DlgUmowa();
                dlg.ParentMainForm = parentMainForm;
                dlg.Umowa = new Umowa() { LP = items.Count == 0 ? 1 : items.Max(u => u.LP) + 1 };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    items.Add(dlg.Umowa);
                    bindingSourceUmowy.Position = bindingSourceUmowy.IndexOf(dlg.Umowa);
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
                var umowa = bindingSourceUmowy.Current as Umowa;
                if (umowa == null)
                    return;

                var dlg = new DlgUmowa();
                dlg.ParentMainForm = parentMainForm;
                dlg.Umowa = umowa;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    bindingSourceUmowy.ResetCurrentItem();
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
                if (bindingSourceUmowy.Current == null)
                    return;

                if (MessageBox.Show("Czy usunąć wybraną umowę?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bindingSourceUmowy.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Selected = bindingSourceUmowy.Current as Umowa;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// In dialog mode a double-click chooses the row, otherwise it edits it.
        /// </summary>
        private void dgUmowy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
        private void FrmUmowy_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourceUmowy.DataSource = null;
        }

        #endregion
    }
}
