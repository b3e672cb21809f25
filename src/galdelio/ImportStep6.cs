using System;
using TSWizards;
using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Import step: assigns the file's columns of up to six pictures. A column holds either an
    /// http address or local picture paths.
    /// </summary>
    public class ImportStep6 : TSWizards.BaseStep
    {
        private ComboBox comboBoxPic1;
        private ComboBox comboBoxPic2;
        private ComboBox comboBoxPic3;
        private ComboBox comboBoxPic4;
        private ComboBox comboBoxPic5;
        private ComboBox comboBoxPic6;

        public string columnPic1 { get { return (string)comboBoxPic1.SelectedItem; } }
        public string columnPic2 { get { return (string)comboBoxPic2.SelectedItem; } }
        public string columnPic3 { get { return (string)comboBoxPic3.SelectedItem; } }
        public string columnPic4 { get { return (string)comboBoxPic4.SelectedItem; } }
        public string columnPic5 { get { return (string)comboBoxPic5.SelectedItem; } }
        public string columnPic6 { get { return (string)comboBoxPic6.SelectedItem; } }

        public ImportStep6()
        {
            comboBoxPic1 = ImportStepLayout.AddMapping(this, "Picture 1", 0);
            comboBoxPic2 = ImportStepLayout.AddMapping(this, "Picture 2", 1);
            comboBoxPic3 = ImportStepLayout.AddMapping(this, "Picture 3", 2);
            comboBoxPic4 = ImportStepLayout.AddMapping(this, "Picture 4", 3);
            comboBoxPic5 = ImportStepLayout.AddMapping(this, "Picture 5", 4);
            comboBoxPic6 = ImportStepLayout.AddMapping(this, "Picture 6", 5);
            this.Description.Text = "Please assign the picture columns of the file";
            this.NextStep = "StepImport";
            this.PreviousStep = "Step5";
            this.StepDescription = "Please assign the picture columns of the file";
            this.StepTitle = "Pictures";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep6_ShowStep);
            this.ResetStep += new System.EventHandler(this.ImportStep6_ResetStep);
        }

        /// <summary>
        /// Preselects the picture column of the known export format.
        /// </summary>
        public void setTurboListerDefault(ImportStep2 step2)
        {
            ImportStepLayout.AddRanges(this, step2);
            comboBoxPic1.SelectedItem = "Picture Path";
        }

        private void ImportStep6_ShowStep(object sender, ShowStepEventArgs e)
        {
            ImportStep2 step2 = (ImportStep2)Wizard.GetStep("Step2");
            ImportStepLayout.AddRanges(this, step2);
            if (step2.filetype == "text/csv;turbolister")
            {
                this.setTurboListerDefault(step2);
            }
        }

        private void ImportStep6_ResetStep(object sender, EventArgs e)
        {
            ImportStepLayout.Reset(this);
        }
    }
}
