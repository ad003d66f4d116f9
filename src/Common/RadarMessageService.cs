using System.Windows.Forms;

namespace ZenleZo.Common
{
    /// <summary>
    /// Tells the user Radar's messages and asks its questions.
    /// </summary>
    public class RadarMessageService
    {
        /// <summary>
        /// Shows a message; returns the button the user chose.
        /// </summary>
        public virtual DialogResult Show(string text, string caption = "Radar", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
