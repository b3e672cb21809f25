// Stand-in for the HTML editor control of the create wizard's description step: the user types
// the description as text, and GetDocumentSource gives it inside <HTML><BODY> ... </BODY></HTML>.
using System.Windows.Forms;

namespace HtmlEditor
{
    public class HtmlEditorControl : UserControl
    {
        private readonly TextBox editor = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };

        public HtmlEditorControl()
        {
            Controls.Add(editor);
        }

        /// <summary>The edited document, once the control is shown; null before.</summary>
        public object Document
        {
            get { return IsHandleCreated ? editor : null; }
        }

        public string GetDocumentSource()
        {
            return "<HTML><BODY>" + editor.Text + "</BODY></HTML>";
        }
    }
}
