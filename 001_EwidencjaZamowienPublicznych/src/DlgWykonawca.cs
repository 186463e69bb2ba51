// SKELETON: placeholder until the real window is written.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgWykonawca : Form
    {
        public Wykonawca Wykonawca { get; set; }
    }
}
