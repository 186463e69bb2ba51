using System;
using System.Windows.Forms;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Uwaga pokazywana przed wygenerowaniem sprawozdania za rok 2016.
    /// </summary>
    public partial class DlgSprawozdanieRoczneNote2016 : Form
    {
        public DlgSprawozdanieRoczneNote2016()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller reads it after ShowDialog and stores its negation as showInfo2016.
        /// </summary>
        public bool DoNotShowAgain
        {
            get { return chkDoNotShowAgain.Checked; }
            set { chkDoNotShowAgain.Checked = value; }
        }
    }
}
