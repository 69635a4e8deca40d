/*
 * Stand-in for the ButtonXP control of the Gipmis client control library, which is not to be had
 * here: a plain button with the members the forms set. Hint shows as a tool tip.
 */
using System.Windows.Forms;

namespace Gipmis.Client.Controls
{
    public class ButtonXP : Button
    {
        public enum Schemes
        {
            Default
        }

        private readonly ToolTip toolTip = new ToolTip();
        private string hint = string.Empty;

        public bool DefaultScheme { get; set; }

        public Schemes Scheme { get; set; }

        public string Hint
        {
            get { return hint; }
            set
            {
                hint = value;
                toolTip.SetToolTip(this, value);
            }
        }
    }
}
