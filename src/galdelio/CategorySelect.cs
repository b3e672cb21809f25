using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Dialog that chooses a category of the cached Category table; the text box filters the list
    /// by name or id.
    /// </summary>
    public class CategorySelect : Form
    {
        private SettingsDataCache settingsDataCache;
        private readonly TextBox searchTextBox;
        private readonly ListBox categoryListBox;
        private readonly DataView categoryView = new DataView();

        public CategorySelect()
        {
            searchTextBox = new TextBox { Location = new Point(12, 12), Size = new Size(360, 20) };
            categoryListBox = new ListBox { Location = new Point(12, 40), Size = new Size(360, 280) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 330) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 330) };
            Controls.AddRange(new Control[] { searchTextBox, categoryListBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(384, 364);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Category";
            searchTextBox.TextChanged += delegate
            {
                categoryView.RowFilter = "idnamecombined like '%" + searchTextBox.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            };
            categoryListBox.DoubleClick += delegate { DialogResult = DialogResult.OK; };
        }

        public SettingsDataCache categoryDataSource
        {
            get { return settingsDataCache; }
            set
            {
                settingsDataCache = value;
                categoryView.Table = settingsDataCache.Category;
                categoryListBox.DataSource = categoryView;
                categoryListBox.DisplayMember = "idnamecombined";
                categoryListBox.ValueMember = "categoryid";
            }
        }

        /// <summary>The chosen category's id, or null when none is selected.</summary>
        public object selectedCategory
        {
            get { return categoryListBox.SelectedValue; }
        }
    }
}
