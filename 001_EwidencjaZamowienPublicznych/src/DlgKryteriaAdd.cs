// SKELETON: placeholder until the real window is written.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgKryteriaAdd : Form
    {
        public KryteriumDefinicjaData SelectedData { get; set; }
        public void InitForAdd(BindingList<KryteriumDefinicjaData> list, decimal weight) { }
        public void InitForEdit(KryteriumDefinicjaData data, decimal weight) { }
    }
}
