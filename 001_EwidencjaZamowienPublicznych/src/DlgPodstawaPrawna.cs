// SKELETON: placeholder until the real window is written.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgPodstawaPrawna : Form
    {
        public string SelectedArticle { get; set; }
        public string SelectedHelp { get; set; }
        public void Init(MainForm parent, int year, string current) { }
    }
}
