using System.Windows.Forms;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// An MDI child whose toolstrip MainForm merges into its own while the child is active.
    /// </summary>
    public interface IChildForm
    {
        ToolStrip ChildToolStrip { get; }
    }
}
