// SKELETON: placeholder until the real window is written.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgObliczPunktacje : Form
    {
        public bool Init(Postepowanie postepowanie) { return false; }
    }
}
