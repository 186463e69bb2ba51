// SKELETON: placeholder until the real window is written.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgUmowa : Form
    {
        public MainForm ParentMainForm { get; set; }
        public Umowa Umowa { get; set; }
    }
}
