using System;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The register of procedures. As an MDI child of MainForm its toolstrip is merged into the
    /// main one; in dialog mode it is shown modally and Wybierz (or a double-click) returns the
    /// chosen procedure in Selected.
    /// </summary>
    public partial class FrmPostepowania : Form, IChildForm
    {
        private MainForm parentMainForm;
        private bool dialogMode;

        public FrmPostepowania()
        {
            InitializeComponent();
        }

        #region Properties

        public Postepowanie Selected { get; set; }

        public ToolStrip ChildToolStrip
        {
            get { return childToolStrip; }
        }

        #endregion

        /// <summary>
        /// Binds the grid to MainForm's procedures. The window's own toolstrip and the Wybierz /
        /// Anuluj buttons show only in dialog mode; the row of <paramref name="selected"/> is made
        /// current.
        /// </summary>
        public void Init(MainForm parent, bool dialogMode, Guid? selected)
        {
            parentMainForm = parent;
            this.dialogMode = dialogMode;
            bindingSourcePostepowania.DataSource = parent.PostepowaniaCollection.Items;
            childToolStrip.Visible = pnlDialog.Visible = dialogMode;
            var postepowanie = parent.PostepowaniaCollection.Items.FirstOrDefault(p => p.UniqueID == selected);
            if (postepowanie != null)
            {
                bindingSourcePostepowania.Position = bindingSourcePostepowania.IndexOf(postepowanie);
            }
        }

        #region Actions

        /// <summary>
        /// The new procedure gets the next LP and joins the register only on OK.
        /// </summary>
        private void tbtnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                var items = parentMainForm.PostepowaniaCollection.Items;
                var dlg = new DlgPostepowanie();
                dlg.ParentMainForm = parentMainForm;
                dlg.Postepowanie = new Postepowanie() { LP = items.Count == 0 ? 1 : items.Max(p => p.LP) + 1 };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    items.Add(dlg.Postepowanie);
                    bindingSourcePostepowania.Position = bindingSourcePostepowania.IndexOf(dlg.Postepowanie);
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
                var postepowanie = bindingSourcePostepowania.Current as Postepowanie;
                if (postepowanie == null)
                    return;

                var dlg = new DlgPostepowanie();
                dlg.ParentMainForm = parentMainForm;
                dlg.Postepowanie = postepowanie;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    bindingSourcePostepowania.ResetCurrentItem();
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
                if (bindingSourcePostepowania.Current == null)
                    return;

                if (MessageBox.Show("Czy usunąć wybrane postępowanie?", "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bindingSourcePostepowania.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            Selected = bindingSourcePostepowania.Current as Postepowanie;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// In dialog mode a double-click chooses the row, otherwise it edits it.
        /// </summary>
        private void dgPostepowania_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
        private void FrmPostepowania_FormClosed(object sender, FormClosedEventArgs e)
        {
            bindingSourcePostepowania.DataSource = null;
        }

        #endregion
    }
}
