/*
 * Wizard page where the user picks an import file and its format, then has it read into a
 * DataTable that later steps use. Radio buttons choose Excel, delimited text or turbolister, and
 * checkcsvtype keeps the separator box and header options in line with that choice. When the
 * wizard validates the step, ImportStep2_ValidateStep checks the file, then reads it. Excel goes
 * through the OLE DB provider, with Excel COM automation as the fallback, and text goes through
 * CsvParser. The result fills importData, columnHeadersArr and, on some paths, linecount. For
 * turbolister it also hands this page to steps 3–6 and routes the wizard straight to "StepImport".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using galdelio;
using galdelio.dao;
using TSWizards;

namespace galdelio
{
    public class ImportStep2 : BaseStep
    {
        private BindingSource onlineSettings_AuctionsDataTableBindingSource;
        /// <summary>
        /// True when the user says the first row holds column names. It sets HDR on the OLE DB read
        /// and is passed to CsvParser.Parse, but the COM Excel read ignores it.
        /// </summary>
        public bool headersActive {
            get
            {
                return radioButtonHeadersYes.Checked;
            }
        }
        /// <summary>
        /// Maps the checked format radio button to a format string, testing Excel, then text, then
        /// turbolister. It returns null only when none is checked.
        /// </summary>
        public string filetype
        {
            get
            {
                if (radioButtonExcel.Checked)
                {
                    return "excel";
                }
                else if (radioButtonTextCSV.Checked)
                {
                    return "text/csv";
                }
                else if (radioButtonturbolister.Checked)
                {
                    return "text/csv;turbolister";
                }
                return null;
            }
        }
        public string filename
        {
            get
            {
                return textBoxFilename.Text;
            }
        }

        private BindingSource categoryBindingSource;

        /// <summary>
        /// The setter replaces the settingsDataCache field and points both category binding sources
        /// at its Category table. itemConditionsDataSource writes the same field, so both getters
        /// return whichever cache was set last.
        /// </summary>
        public SettingsDataCache categoryDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set 
            {
                settingsDataCache = value;
                categoryBindingSource.DataSource = settingsDataCache.Category;
                categoryBindingSource1.DataSource = settingsDataCache.Category;
            }
        }

        private BindingSource categoryBindingSource1;
        private SettingsDataCache settingsDataCache;

        private BindingSource itemConditionsBindingSource;

        public SettingsDataCache itemConditionsDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                settingsDataCache = value;
                itemConditionsBindingSource.DataSource = settingsDataCache.itemConditions;
            }
        }

        private TextBox textBoxFilename;
        private Label labelFile;
        private OpenFileDialog openFileDialog;
        private Button buttonBrowse;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Rebuilt on each read: the file's column names followed by a "-------------" entry.
        /// </summary>
        private ArrayList columnHeaders;
        private Label labelfileType;
        private GroupBox groupBoxTypes;
        private RadioButton radioButtonExcel;
        private RadioButton radioButtonTextCSV;
        private RadioButton radioButtonturbolister;
        private Label labelSeperator;
        private ComboBox comboBoxcsvtype;
        private Label labelHeaders;
        private RadioButton radioButtonHeadersYes;
        private RadioButton radioButtonHeadersNo;
        /// <summary>
        /// Table from the last successful read. It stays null if the file check fails before any
        /// read.
        /// </summary>
        public DataTable importData;

        /// <summary>
        /// String copy of columnHeaders, including the trailing "-------------" entry. It stays
        /// null until a read reaches one of the assignments.
        /// </summary>
        private string[] columnHeadersArr;
        public string[] columnHeadersList
        {
            get
            {
                return (columnHeadersArr);
            }
        }
        /// <summary>
        /// Row count of the last OLE DB or text read, and -1 before any read. The COM Excel path
        /// leaves it unchanged.
        /// </summary>
        public int linecount = -1;

        public ImportStep2()
        {
            InitializeComponent();
            // Overrides the StepDescription set inside InitializeComponent with the resource
            // string.
            StepDescription = strresources.importstep2_description;
            

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStep2));
            this.onlineSettings_AuctionsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingsDataCache = new SettingsDataCache();
            this.categoryBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.itemConditionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelfileType = new System.Windows.Forms.Label();
            this.groupBoxTypes = new System.Windows.Forms.GroupBox();
            this.radioButtonturbolister = new System.Windows.Forms.RadioButton();
            this.radioButtonTextCSV = new System.Windows.Forms.RadioButton();
            this.radioButtonExcel = new System.Windows.Forms.RadioButton();
            this.labelSeperator = new System.Windows.Forms.Label();
            this.comboBoxcsvtype = new System.Windows.Forms.ComboBox();
            this.labelHeaders = new System.Windows.Forms.Label();
            this.radioButtonHeadersYes = new System.Windows.Forms.RadioButton();
            this.radioButtonHeadersNo = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).BeginInit();
            this.groupBoxTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // Description
            // 
            resources.ApplyResources(this.Description, "Description");
            // 
            // onlineSettings_AuctionsDataTableBindingSource
            // 
            this.onlineSettings_AuctionsDataTableBindingSource.DataSource = typeof(OnlineSettings.AuctionsDataTable);
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "Category";
            this.categoryBindingSource.DataSource = this.settingsDataCache;
            this.categoryBindingSource.CurrentChanged += new System.EventHandler(this.categoryBindingSource_CurrentChanged);
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // categoryBindingSource1
            // 
            this.categoryBindingSource1.DataMember = "Category";
            this.categoryBindingSource1.DataSource = this.settingsDataCache;
            // 
            // itemConditionsBindingSource
            // 
            this.itemConditionsBindingSource.DataMember = "itemConditions";
            this.itemConditionsBindingSource.DataSource = this.settingsDataCache;
            // 
            // textBoxFilename
            // 
            resources.ApplyResources(this.textBoxFilename, "textBoxFilename");
            this.textBoxFilename.Name = "textBoxFilename";
            // 
            // labelFile
            // 
            resources.ApplyResources(this.labelFile, "labelFile");
            this.labelFile.Name = "labelFile";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "*.xls";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelfileType
            // 
            resources.ApplyResources(this.labelfileType, "labelfileType");
            this.labelfileType.Name = "labelfileType";
            // 
            // groupBoxTypes
            // 
            this.groupBoxTypes.Controls.Add(this.radioButtonturbolister);
            this.groupBoxTypes.Controls.Add(this.radioButtonTextCSV);
            this.groupBoxTypes.Controls.Add(this.radioButtonExcel);
            resources.ApplyResources(this.groupBoxTypes, "groupBoxTypes");
            this.groupBoxTypes.Name = "groupBoxTypes";
            this.groupBoxTypes.TabStop = false;
            // 
            // radioButtonturbolister
            // 
            resources.ApplyResources(this.radioButtonturbolister, "radioButtonturbolister");
            this.radioButtonturbolister.Name = "radioButtonturbolister";
            this.radioButtonturbolister.TabStop = true;
            this.radioButtonturbolister.UseVisualStyleBackColor = true;
            this.radioButtonturbolister.CheckedChanged += new System.EventHandler(this.radioButtonturbolister_CheckedChanged);
            // 
            // radioButtonTextCSV
            // 
            resources.ApplyResources(this.radioButtonTextCSV, "radioButtonTextCSV");
            this.radioButtonTextCSV.Checked = true;
            this.radioButtonTextCSV.Name = "radioButtonTextCSV";
            this.radioButtonTextCSV.TabStop = true;
            this.radioButtonTextCSV.UseVisualStyleBackColor = true;
            this.radioButtonTextCSV.CheckedChanged += new System.EventHandler(this.radioButtonTextCSV_CheckedChanged);
            // 
            // radioButtonExcel
            // 
            resources.ApplyResources(this.radioButtonExcel, "radioButtonExcel");
            this.radioButtonExcel.Name = "radioButtonExcel";
            this.radioButtonExcel.TabStop = true;
            this.radioButtonExcel.UseVisualStyleBackColor = true;
            this.radioButtonExcel.CheckedChanged += new System.EventHandler(this.radioButtonExcel_CheckedChanged);
            // 
            // labelSeperator
            // 
            resources.ApplyResources(this.labelSeperator, "labelSeperator");
            this.labelSeperator.Name = "labelSeperator";
            // 
            // comboBoxcsvtype
            // 
            this.comboBoxcsvtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcsvtype.FormattingEnabled = true;
            this.comboBoxcsvtype.Items.AddRange(new object[] {
            resources.GetString("comboBoxcsvtype.Items"),
            resources.GetString("comboBoxcsvtype.Items1"),
            resources.GetString("comboBoxcsvtype.Items2")});
            resources.ApplyResources(this.comboBoxcsvtype, "comboBoxcsvtype");
            this.comboBoxcsvtype.Name = "comboBoxcsvtype";
            // 
            // labelHeaders
            // 
            resources.ApplyResources(this.labelHeaders, "labelHeaders");
            this.labelHeaders.Name = "labelHeaders";
            // 
            // radioButtonHeadersYes
            // 
            resources.ApplyResources(this.radioButtonHeadersYes, "radioButtonHeadersYes");
            this.radioButtonHeadersYes.Checked = true;
            this.radioButtonHeadersYes.Name = "radioButtonHeadersYes";
            this.radioButtonHeadersYes.TabStop = true;
            this.radioButtonHeadersYes.UseVisualStyleBackColor = true;
            // 
            // radioButtonHeadersNo
            // 
            resources.ApplyResources(this.radioButtonHeadersNo, "radioButtonHeadersNo");
            this.radioButtonHeadersNo.Name = "radioButtonHeadersNo";
            this.radioButtonHeadersNo.TabStop = true;
            this.radioButtonHeadersNo.UseVisualStyleBackColor = true;
            // 
            // ImportStep2
            // 
            this.Controls.Add(this.radioButtonHeadersNo);
            this.Controls.Add(this.radioButtonHeadersYes);
            this.Controls.Add(this.labelHeaders);
            this.Controls.Add(this.comboBoxcsvtype);
            this.Controls.Add(this.labelSeperator);
            this.Controls.Add(this.groupBoxTypes);
            this.Controls.Add(this.labelfileType);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFilename);
            this.Name = "ImportStep2";
            this.NextStep = "Step3";
            this.PreviousStep = "Step1";
            this.StepDescription = "Please select a File to import";
            this.StepTitle = "Import File";
            this.ResetStep += new System.EventHandler(this.ImportStep2_ResetStep);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ImportStep2_Validating);
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep2_ShowStep);
            this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.ImportStep2_ValidateStep);

            this.Controls.SetChildIndex(this.textBoxFilename, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.labelFile, 0);
            this.Controls.SetChildIndex(this.buttonBrowse, 0);
            this.Controls.SetChildIndex(this.labelfileType, 0);
            this.Controls.SetChildIndex(this.groupBoxTypes, 0);
            this.Controls.SetChildIndex(this.labelSeperator, 0);
            this.Controls.SetChildIndex(this.comboBoxcsvtype, 0);
            this.Controls.SetChildIndex(this.labelHeaders, 0);
            this.Controls.SetChildIndex(this.radioButtonHeadersYes, 0);
            this.Controls.SetChildIndex(this.radioButtonHeadersNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).EndInit();
            this.groupBoxTypes.ResumeLayout(false);
            this.groupBoxTypes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private void ImportStep2_ResetStep(object sender, System.EventArgs e)
        {
            ResetCheckBoxes(this);
        }

        /// <summary>
        /// Walks the control tree recursively, unchecking every CheckBox and clearing every
        /// ComboBox selection, and descends into any other control such as the group box.
        /// RadioButtons are not CheckBoxes, so the format and header choices keep their state.
        /// comboBoxcsvtype ends at index -1.
        /// </summary>
        private void ResetCheckBoxes(Control parent)
        {
            CheckBox widget = null;
            ComboBox cbwidget = null;
            foreach (Control c in parent.Controls)
            {
                widget = c as CheckBox;
                cbwidget = c as ComboBox;
                if (widget != null)
                {
                    widget.Checked = false;
                }
                else if (cbwidget != null)
                {
                    cbwidget.SelectedIndex = -1;
                }
                else
                {
                    ResetCheckBoxes(c);
                }
            }
        }

        private void categoryBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Cancel keeps the wizard on this page. Reading errors outside the OLE DB try
        /// block propagate out of this handler.
        /// </summary>
        private void ImportStep2_ValidateStep(object sender, CancelEventArgs e)
        {
           #region file check
             

            // An empty or missing path shows an error and stops before any read, so importData,
            // linecount and the header arrays keep their previous values.
            if ((textBoxFilename.Text.Length == 0) | (!System.IO.File.Exists(textBoxFilename.Text)))
            {
                e.Cancel = true;
                MessageBox.Show(this, strresources.filenotfound, strresources.error);
                return;
            }

           
            #endregion

            #region read excel import
            if (radioButtonExcel.Checked == true)
            {
                // Nulled first so the test further down can tell whether the OLE DB read produced
                // a table.
                importData = null;
                // With disableJet set, the OLE DB attempt is skipped and the COM read below always
                // runs.
                if (!Properties.Settings.Default.disableJet)
                {
                    try
                    {
                        //öffne excelfile und lese daten in datatable
                        string[] list = GetExcelSheetNames(textBoxFilename.Text);
                        // Only the first name from the schema, list[0], is read. A null list means
                        // GetExcelSheetNames already showed an error; an empty list makes list[0]
                        // throw, which the catch turns into the COM fallback.
                        if (list != null)
                        {
                            DataTable dt = new DataTable();
                            // HDR=YES makes the provider take column names from the first row.
                            // HDR=NO makes it generate names and treat that row as data.
                            string fileconnection = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                "Data Source=" + textBoxFilename.Text + ";" +
                                "Extended Properties=\"Excel 8.0;HDR=" + (headersActive ? "YES" : "NO") + "\"";

                            System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + list[0] + "] ", fileconnection);
                            MyCommand.Fill(dt);
                            linecount = dt.Rows.Count;
                            columnHeaders = new ArrayList();
                            if (dt.Columns.Count > 0)
                            {
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    columnHeaders.Add(dt.Columns[i].ColumnName);
                                }
                                columnHeaders.Add("-------------");
                                columnHeadersArr = ConvertToStringArray(columnHeaders.ToArray());

                            }
                            importData = dt;
                            // Repeats the conversion outside the column check, so a sheet with no
                            // columns still sets columnHeadersArr, to an empty array.
                            columnHeadersArr = ConvertToStringArray(columnHeaders.ToArray());
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown, and because importData is still null, execution
                        // falls through to the COM read.
                        System.Windows.Forms.MessageBox.Show("Error Reading file with JET:" + ex);
                    }
                }
                if (importData == null)
                {
                    // JET failed load with excel com object
                    DataTable dt = new DataTable();
                    Excel.Application excelApp = new Excel.ApplicationClass();
                    try
                    {
                        // Opens the workbook through Excel itself and reads only the first
                        // worksheet (index 1).
                        Excel.Workbook theWorkbook = excelApp.Workbooks.Open(textBoxFilename.Text, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
                        Excel.Worksheet sheet = (Excel.Worksheet)theWorkbook.Worksheets.get_Item(1);
                        columnHeaders = new ArrayList();
                        for (int line = 1, empty = 0; (line < 100000) && (empty < 10); line++)
                        {
                            Excel.Range range = sheet.get_Range("A" + line.ToString(), "Z" + line.ToString());

                            // Value of a one-row range is a 1-based two-dimensional array, so
                            // GetValue(1, i) is column i of that row and Length is 26 here.
                            Array myvalues = (Array)range.Cells.Value;
                            DataRow row = dt.NewRow();
                            bool isempty = true;
                            for (int i = 1; i <= myvalues.Length; i++)
                            {
                                string columnname = "";
                                if (myvalues.GetValue(1, i) != null)
                                {
                                    columnname = myvalues.GetValue(1, i).ToString();

                                }
                                // Columns are created the first time a row reaches them, so the
                                // first row read names all 26. Each name is the 1-based index plus
                                // that row's cell text; for example, "Title" in A1 gives "1:Title"
                                // and an empty B1 gives "2:". The first row is also stored as
                                // data.
                                while (dt.Columns.Count < i)
                                    dt.Columns.Add(i + ":" + columnname);
                                // Every cell is stored as text, with empty cells as "".
                                row[i - 1] = columnname;
                                if (columnname.Length > 0)
                                    isempty = false;

                            }
                            // Blank rows are not added to the table and count toward the 10-row
                            // stop limit.
                            if (isempty)
                            {
                                empty++;
                                row.Delete();
                            }
                            else
                                dt.Rows.Add(row);

                        }
                    }
                    finally
                    {
                        // Quits the Excel application whether the read finished or threw.
                        excelApp.Application.Quit();
                    }
                    // Column names are collected only when the COM read completed, since an
                    // exception skips this block.
                    if (dt.Columns.Count > 0)
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            columnHeaders.Add(dt.Columns[i].ColumnName);
                        }
                        columnHeaders.Add("-------------");
                        columnHeadersArr = ConvertToStringArray2(columnHeaders.ToArray());

                    }
                    importData = dt;

                }

            }
            #endregion

            // read csv import
            #region read csv import
            if ((radioButtonTextCSV.Checked) || (radioButtonturbolister.Checked))
            {
                // The file is always decoded as ISO-8859-1, whatever its real encoding.
                System.IO.TextReader reader = new System.IO.StreamReader(textBoxFilename.Text, System.Text.Encoding.GetEncoding("ISO-8859-1"));


                // Index 0 selects ';', 1 selects ',' and 2 selects tab. The separator is a static
                // field on CsvParser, so with no selection (-1, e.g. after ResetStep) the
                // separator from any earlier run stays in effect.
                if (comboBoxcsvtype.SelectedIndex == 0) CsvParser.seperator = ';';
                if (comboBoxcsvtype.SelectedIndex == 1) CsvParser.seperator = ',';
                if (comboBoxcsvtype.SelectedIndex == 2) CsvParser.seperator = '\t';
                DataTable dt;
                try
                {
                    dt = CsvParser.Parse(reader, headersActive);
                }
                finally
                {
                    // Closes the file even if parsing throws; the exception still leaves the
                    // handler.
                    reader.Close();
                }
                linecount = dt.Rows.Count;
                columnHeaders = new ArrayList();
                if (dt.Columns.Count > 0)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        columnHeaders.Add(dt.Columns[i].ColumnName);
                    }
                    columnHeaders.Add("-------------");
                    columnHeadersArr = ConvertToStringArray2(columnHeaders.ToArray());
                }
                importData = dt;
            }
            #endregion csv import
            // Reset on every validation, so switching away from turbolister restores the normal
            // route through Step3.
            NextStep = "Step3";
            if (radioButtonturbolister.Checked)
            {
                // Each later step gets this page to take its turbolister defaults from. The steps
                // named "Step3" to "Step6" must be of the matching ImportStep types.
                ImportStep3 step3 = Wizard.GetStep("Step3") as ImportStep3;
                step3.setTurboListerDefault(this);
                ImportStep4 step4 = Wizard.GetStep("Step4") as ImportStep4;
                step4.setTurboListerDefault(this);
                ImportStep5 step5 = Wizard.GetStep("Step5") as ImportStep5;
                step5.setTurboListerDefault(this);
                ImportStep6 step6 = Wizard.GetStep("Step6") as ImportStep6;
                step6.setTurboListerDefault(this);
                NextStep = "StepImport";
            }
        }

        private void ImportStep2_ShowStep(object sender, ShowStepEventArgs e)
        {

        }

        private void ImportStep2_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sets the default file pattern and puts the chosen format's filter first. The text box
        /// changes only when the dialog returns OK.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if ((radioButtonTextCSV.Checked) || (radioButtonturbolister.Checked))
            {
                openFileDialog.FileName = "*.csv";
                openFileDialog.Filter = "CSV Files|*.csv|Excel-Files|*.xls|All Files|*.*";
            }
            if (radioButtonExcel.Checked == true)
            {
                openFileDialog.FileName = "*.xls";
                openFileDialog.Filter = "Excel-Files|*.xls|CSV Files|*.csv|All Files|*.*";
            }


            // Call the ShowDialog method to show the dialog box.
            DialogResult result = openFileDialog.ShowDialog();

            // Test result.
            if (result == DialogResult.OK)
            {
                textBoxFilename.Text = openFileDialog.FileName;
            }


        }

        /// <summary>
        /// Starts copying at 0 or 1 depending on the array's lower bound; null elements become "".
        /// For an ArrayList.ToArray result of length 3, start is 0 and indexes 0 to 3-(1-0)=2 are
        /// copied.
        /// </summary>
        private static string[] ConvertToStringArray(System.Array values)
        {
            int start = 1;
            if (values.GetLowerBound(0) == 0)
            {
                start = 0;
            }
            // Create a string array to return.
            string[] theArray = new string[values.Length - start];
            // Copy the Array elements to the new string array.
            for (int i = start; i <= values.Length - (1 - start); i++)
            {
                if (values.GetValue(i) == null || values.GetValue(i).ToString() == null)
                {
                    theArray[i - start] = "";
                }
                else
                {
                    theArray[i - start] = values.GetValue(i).ToString();
                }
            }
            // Return the new string array.
            return theArray;
        }

        /// <summary>
        /// Zero-based copy of every element as a string, with null elements stored as "".
        /// </summary>
        private static string[] ConvertToStringArray2(System.Array values)
        {
            string[] theArray = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                if (values.GetValue(i) == null || values.GetValue(i).ToString() == null)
                {
                    theArray[i] = "";
                }
                else
                {
                    theArray[i] = values.GetValue(i).ToString();
                }
            }
            // Return the new string array.
            return theArray;
        }

        /// <summary>
        /// Runs from all three format radio buttons' CheckedChanged handlers, so it fires for both
        /// the button being unchecked and the one being checked. Only the delimited-text choice
        /// enables the separator box. Turbolister forces "headers yes", locks both header buttons
        /// and selects separator index 0.
        /// </summary>
        private void checkcsvtype()
        {
            if ((radioButtonExcel.Checked == true) || (radioButtonturbolister.Checked == true))
            {
                comboBoxcsvtype.Enabled = false;
            }
            if (radioButtonTextCSV.Checked == true) comboBoxcsvtype.Enabled = true;
            if (radioButtonturbolister.Checked)
            {
                radioButtonHeadersNo.Checked = false;
                radioButtonHeadersYes.Checked = true;
                radioButtonHeadersNo.Enabled = false;
                radioButtonHeadersYes.Enabled = false;
            }
            else
            {
                radioButtonHeadersNo.Enabled = true;
                radioButtonHeadersYes.Enabled = true;
            }
            if (radioButtonturbolister.Checked)
            {
                comboBoxcsvtype.SelectedIndex = 0;
            }
        }

        private void radioButtonExcel_CheckedChanged(object sender, EventArgs e)
        {
            checkcsvtype();
        }

        /// <summary>
        /// Opens the workbook through OLE DB, without HDR, and returns the TABLE_NAME of each row
        /// of the Tables schema in schema order. On failure it shows the message and returns null.
        /// The finally block closes the connection and disposes the schema table on every path; the
        /// returned array does not depend on that table.
        /// </summary>
        static string[] GetExcelSheetNames(string excelFile)
        {
            System.Data.OleDb.OleDbConnection objConn = null;
            DataTable dt = null;

            try
            {
                // Connection String. Change the excel file to the file you
                // will search.

                String connString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                  "Data Source=" + excelFile + ";" + "Extended Properties=Excel 8.0;";
                // Create connection object by using the preceding connection string.
                objConn = new System.Data.OleDb.OleDbConnection(connString);
                // Open connection with the database.
                objConn.Open();
                // Get the data table containging the schema.
                dt = objConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                if (dt == null)
                {
                    return null;
                }

                string[] excelSheets = new string[dt.Rows.Count];
                int i = 0;

                // Add the sheet name to the string array.
                foreach (DataRow row in dt.Rows)
                {
                    excelSheets[i] = row["TABLE_NAME"].ToString();
                    i++;
                }

                return excelSheets;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {

                // Clean up.
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }

        private void radioButtonTextCSV_CheckedChanged(object sender, EventArgs e)
        {
            checkcsvtype();
        }

        private void radioButtonturbolister_CheckedChanged(object sender, EventArgs e)
        {
            checkcsvtype();
        }
    }

    
}
