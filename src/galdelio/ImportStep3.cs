using System;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

namespace galdelio
{
    /// <summary>
    /// Import step: assigns the file's columns to name, categories, condition, start date,
    /// quantity, subtitle and auction type. Each list offers the headers read by step 2.
    /// </summary>
    public class ImportStep3 : TSWizards.BaseStep
    {
        private ComboBox comboBoxAuctionname;
        private ComboBox comboBoxCategoryID;
        private ComboBox comboBoxCategoryID2;
        private ComboBox comboBoxCondition;
        private ComboBox comboBoxDateFrom;
        private ComboBox comboBoxQuantity;
        private ComboBox comboBoxSubtitle;
        private ComboBox comboBoxAuctiontype;

        public string columnAuctionname { get { return (string)comboBoxAuctionname.SelectedItem; } }
        public string columnCategoryID { get { return (string)comboBoxCategoryID.SelectedItem; } }
        public string columnCategoryID2 { get { return (string)comboBoxCategoryID2.SelectedItem; } }
        public string columnCondition { get { return (string)comboBoxCondition.SelectedItem; } }
        public string columnDateFrom { get { return (string)comboBoxDateFrom.SelectedItem; } }
        public string columnQuantity { get { return (string)comboBoxQuantity.SelectedItem; } }
        public string columnSubtitle { get { return (string)comboBoxSubtitle.SelectedItem; } }
        public string columnAuctiontype { get { return (string)comboBoxAuctiontype.SelectedItem; } }

        public ImportStep3()
        {
            comboBoxAuctionname = ImportStepLayout.AddMapping(this, "Auction name", 0);
            comboBoxCategoryID = ImportStepLayout.AddMapping(this, "Category", 1);
            comboBoxCategoryID2 = ImportStepLayout.AddMapping(this, "Category 2", 2);
            comboBoxCondition = ImportStepLayout.AddMapping(this, "Condition", 3);
            comboBoxDateFrom = ImportStepLayout.AddMapping(this, "Start date", 4);
            comboBoxQuantity = ImportStepLayout.AddMapping(this, "Quantity", 5);
            comboBoxSubtitle = ImportStepLayout.AddMapping(this, "Subtitle", 6);
            comboBoxAuctiontype = ImportStepLayout.AddMapping(this, "Auction type", 7);
            this.Description.Text = "Please assign the columns of the file";
            this.NextStep = "Step4";
            this.PreviousStep = "Step2";
            this.StepDescription = "Please assign the columns of the file";
            this.StepTitle = "Assign columns";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep3_ShowStep);
            this.ResetStep += new System.EventHandler(this.ImportStep3_ResetStep);
        }

        /// <summary>
        /// Preselects the columns of the known export format by header text.
        /// </summary>
        public void setTurboListerDefault(ImportStep2 step2)
        {
            ImportStepLayout.AddRanges(this, step2);
            comboBoxAuctionname.SelectedItem = "Title";
            comboBoxCategoryID.SelectedItem = "Category 1";
            comboBoxCategoryID2.SelectedItem = "Category 2";
            comboBoxCondition.SelectedItem = "Condition";
            comboBoxDateFrom.SelectedItem = "";
            comboBoxQuantity.SelectedItem = "Quantity";
            comboBoxSubtitle.SelectedItem = "SubtitleText";
            comboBoxAuctiontype.SelectedItem = "Format";
        }

        private void ImportStep3_ShowStep(object sender, ShowStepEventArgs e)
        {
            ImportStep2 step2 = (ImportStep2)Wizard.GetStep("Step2");
            ImportStepLayout.AddRanges(this, step2);
            if (step2.filetype == "text/csv;turbolister")
            {
                this.setTurboListerDefault(step2);
            }
        }

        private void ImportStep3_ResetStep(object sender, EventArgs e)
        {
            ImportStepLayout.Reset(this);
        }
    }

    /// <summary>
    /// Layout shared by the column-mapping steps 3 and 6: a label and a list of the file's
    /// headers for each value.
    /// </summary>
    static class ImportStepLayout
    {
        public static ComboBox AddMapping(BaseStep step, string text, int line)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(16, 48 + line * 28);
            label.Size = new Size(140, 20);
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(160, 46 + line * 28);
            comboBox.Size = new Size(260, 21);
            step.Controls.Add(label);
            step.Controls.Add(comboBox);
            return comboBox;
        }

        /// <summary>Fills every list with the headers, again whenever step 2 read other ones.</summary>
        public static void AddRanges(BaseStep step, ImportStep2 step2)
        {
            foreach (Control control in step.Controls)
            {
                ComboBox comboBox = control as ComboBox;
                if (comboBox != null && !ListsHeaders(comboBox, step2.columnHeadersList) && step2.columnHeadersList != null)
                {
                    comboBox.Items.Clear();
                    comboBox.Items.AddRange(step2.columnHeadersList);
                }
            }
        }

        /// <summary>True when the list offers exactly these headers, in this order.</summary>
        public static bool ListsHeaders(ComboBox comboBox, string[] headers)
        {
            if (headers == null || comboBox.Items.Count != headers.Length)
                return false;
            for (int i = 0; i < headers.Length; i++)
            {
                if (!Equals(comboBox.Items[i], headers[i]))
                    return false;
            }
            return true;
        }

        /// <summary>Clears the selections and keeps the lists.</summary>
        public static void Reset(BaseStep step)
        {
            foreach (Control control in step.Controls)
            {
                ComboBox comboBox = control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.SelectedIndex = -1;
                }
            }
        }
    }
}
