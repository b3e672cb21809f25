// Stand-in for the TSWizards wizard library (not served by any registry): the wizard form that
// ImportWizard and DemoWizard derive from. It holds the steps by name and moves between them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TSWizards
{
    public enum AllowClose { Always, Ask }

    public class BaseWizard : Form
    {
        protected Panel wizardTop;
        protected Panel panelStep;
        protected Button back;
        protected Button next;
        protected Button cancel;
        private readonly Label title;
        private readonly Label description;
        private readonly Dictionary<string, BaseStep> steps = new Dictionary<string, BaseStep>();
        private BaseStep current;

        public BaseWizard()
        {
            wizardTop = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = SystemColors.Window, Name = "wizardTop" };
            title = new Label { Location = new Point(8, 6), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            description = new Label { Location = new Point(16, 28), AutoSize = true };
            wizardTop.Controls.Add(title);
            wizardTop.Controls.Add(description);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            back = new Button { Text = "< Back", Name = "back", Anchor = AnchorStyles.Right | AnchorStyles.Top };
            next = new Button { Text = "Next >", Name = "next", Anchor = AnchorStyles.Right | AnchorStyles.Top };
            cancel = new Button { Text = "Cancel", Name = "cancel", Anchor = AnchorStyles.Right | AnchorStyles.Top };
            buttons.Controls.AddRange(new Control[] { back, next, cancel });
            buttons.Layout += delegate
            {
                cancel.Location = new Point(buttons.Width - cancel.Width - 8, 8);
                next.Location = new Point(cancel.Left - next.Width - 12, 8);
                back.Location = new Point(next.Left - back.Width - 2, 8);
            };
            panelStep = new Panel { Dock = DockStyle.Fill, Name = "panelStep" };
            Controls.Add(panelStep);
            Controls.Add(buttons);
            Controls.Add(wizardTop);
            back.Click += delegate { if (current != null && current.PreviousStep.Length > 0) MoveTo(current.PreviousStep); };
            next.Click += delegate { MoveNext(); };
            cancel.Click += delegate
            {
                if (AllowClose != AllowClose.Ask
                    || MessageBox.Show(this, "Do you want to close the wizard?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Close();
            };
            ClientSize = new Size(540, 420);
            StartPosition = FormStartPosition.CenterParent;
        }

        public event EventHandler LoadSteps;

        public Image Logo { get; set; }
        public Image SideBarImage { get; set; }
        public Image SideBarLogo { get; set; }
        public string FirstStepName { get; set; }
        public AllowClose AllowClose { get; set; }

        public void AddStep(string name, BaseStep step)
        {
            step.Wizard = this;
            step.Visible = false;
            step.Dock = DockStyle.Fill;
            steps[name] = step;
            panelStep.Controls.Add(step);
        }

        public BaseStep GetStep(string name)
        {
            BaseStep step;
            return steps.TryGetValue(name, out step) ? step : null;
        }

        /// <summary>
        /// What the Next button does: the current step validates, then finishes the wizard when its
        /// NextStep is FinishStep, or else moves on by its OnNext.
        /// </summary>
        public void MoveNext()
        {
            if (current == null || !current.RaiseValidateStep()) return;
            if (current.NextStep == BaseStep.FinishStep)
                current.Finish();
            else
                current.Next();
        }

        public void MoveTo(string name)
        {
            BaseStep step = GetStep(name);
            if (step == null) return;
            if (current != null && current != step) current.Visible = false;
            current = step;
            title.Text = step.StepTitle;
            description.Text = step.StepDescription;
            back.Enabled = step.PreviousStep.Length > 0;
            next.Text = step.NextStep == BaseStep.FinishStep ? "Finish" : "Next >";
            step.Visible = true;
            step.RaiseShowStep();
        }

        public void ResetSteps()
        {
            foreach (BaseStep step in steps.Values) step.RaiseResetStep();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (LoadSteps != null) LoadSteps(this, EventArgs.Empty);
            if (FirstStepName != null) MoveTo(FirstStepName);
        }
    }
}
