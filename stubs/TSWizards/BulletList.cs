// Stand-in for the TSWizards wizard library's BulletList control: a list of lines, each shown
// with a bullet in front.
using System.Drawing;
using System.Windows.Forms;

namespace TSWizards.Controls
{
    public class BulletList : ListBox
    {
        public BulletList()
        {
            BorderStyle = BorderStyle.None;
            BackColor = SystemColors.Control;
            FormattingEnabled = true;
            Format += delegate(object sender, ListControlConvertEventArgs e) { e.Value = "\u2022 " + e.ListItem; };
        }
    }
}
