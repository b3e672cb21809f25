using System;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

namespace galdelio
{
    /// <summary>
    /// Description page of the create wizard, with the HTML editor for the auction's description.
    /// </summary>
    public class CreateStep3 : TSWizards.BaseStep
    {
        public HtmlEditor.HtmlEditorControl htmlEditorDescription;

        public CreateStep3()
        {
            htmlEditorDescription = new HtmlEditor.HtmlEditorControl();
            htmlEditorDescription.Location = new Point(16, 48);
            htmlEditorDescription.Size = new Size(440, 220);
            htmlEditorDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(htmlEditorDescription);
            this.Description.Text = "Please describe the item";
            this.NextStep = "Step4";
            this.PreviousStep = "Step2";
            this.StepTitle = "Description";
            this.StepDescription = "Please describe the item";
        }
    }
}
