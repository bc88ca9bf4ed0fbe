using System.Windows.Forms;

namespace BellaTra
{
    /// <summary>
    /// Shows a message as soon as it is built. With cancel set it offers Cancel beside OK.
    /// </summary>
    public class NewMessageBox
    {
        public NewMessageBox(string text, string caption, bool cancel)
        {
            MessageBox.Show(text, caption, cancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK);
        }
    }
}
