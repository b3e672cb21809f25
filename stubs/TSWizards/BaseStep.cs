// Stand-in for the TSWizards wizard library (not served by any registry): the step classes that
// the import and create steps of src/galdelio derive from, with the members that they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSWizards
{
    public enum PageLayout { InteriorPage, ExteriorPage }

    public class ShowStepEventArgs : EventArgs
    {
    }

    public delegate void ShowStepEventHandler(object sender, ShowStepEventArgs e);

    /// <summary>
    /// One page of a wizard. The wizard shows it by name; NextStep and PreviousStep name the pages
    /// that Next and Back go to, and NextStep FinishStep makes Next finish the wizard.
    /// </summary>
    public class BaseStep : UserControl
    {
        public const string FinishStep = "FINISH";

        protected Label Description;
        private string nextStep = "";
        private string previousStep = "";

        public BaseStep()
        {
            Description = new Label();
            Description.Location = new Point(8, 8);
            Description.Size = new Size(400, 32);
            Description.Name = "Description";
            // The wizard's header shows the step's title and description, so the label stays
            // hidden and does not cover the step's own controls.
            Description.Visible = false;
            Controls.Add(Description);
            Size = new Size(480, 300);
        }

        public event ShowStepEventHandler ShowStep;
        public event CancelEventHandler ValidateStep;
        public event EventHandler ResetStep;

        public string NextStep { get { return nextStep; } set { nextStep = value ?? ""; } }
        public string PreviousStep { get { return previousStep; } set { previousStep = value ?? ""; } }
        public string StepTitle { get; set; }
        public string StepDescription { get; set; }

        /// <summary>Marks the last step of a wizard.</summary>
        public bool IsFinished { get; set; }

        [Browsable(false)]
        public BaseWizard Wizard { get; internal set; }

        /// <summary>Goes to the step named by NextStep.</summary>
        protected virtual void OnNext()
        {
            Wizard.MoveTo(NextStep);
        }

        /// <summary>Closes the wizard.</summary>
        protected virtual void OnFinish()
        {
            Wizard.Close();
        }

        internal void Next() { OnNext(); }

        internal void Finish() { OnFinish(); }

        internal void RaiseShowStep()
        {
            if (ShowStep != null) ShowStep(this, new ShowStepEventArgs());
        }

        /// <summary>False when a handler cancels the move.</summary>
        internal bool RaiseValidateStep()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (ValidateStep != null) ValidateStep(this, e);
            return !e.Cancel;
        }

        internal void RaiseResetStep()
        {
            if (ResetStep != null) ResetStep(this, EventArgs.Empty);
        }
    }

    public class BaseExteriorStep : BaseStep
    {
        public PageLayout PageLayout { get; set; }
    }
}
