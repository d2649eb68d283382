using System;
using System.Linq;
using System.Windows.Forms;
using TelbeLio.Classes;

namespace TelbeLio.Forms
{
    /// <summary>
    /// Shows a dynamic parameter's query results so that the user can choose the value(s) to use.
    /// </summary>
    public partial class BrowseForm : Form
    {
        private ClientParameterField clientParameterField;

        public BrowseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form with the query results of the given parameter, replacing those of an earlier call.
        /// </summary>
        /// <param name="parameterField">The parameter the chosen values are given back to.</param>
        /// <param name="parameterQueryResultList">The query results to choose from.</param>
        public void SetupForm(ClientParameterField parameterField, ParameterQueryResultList parameterQueryResultList)
        {
            clientParameterField = parameterField;
            Text = parameterField.PromptText;
            lvwBrowse.MultiSelect = parameterField.EnableAllowMultipleValue;
            lvwBrowse.Items.Clear();
            lblError.Text = parameterQueryResultList.ExceptionErrorMessage ?? string.Empty;

            foreach (ParameterQueryResult result in parameterQueryResultList.QueryResultList)
            {
                var lvItem = new ListViewItem {Text = result.KeyValue};
                lvItem.SubItems.Add(result.DescriptionValue);
                lvwBrowse.Items.Add(lvItem);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lvwBrowse.SelectedItems.Count == 0)
            {
                return;
            }

            clientParameterField.DefaultValueList = lvwBrowse.Items.Cast<ListViewItem>().Where(item => item.Selected).Select(item => item.Text).ToList();
        }
    }
}
