/*
 * Runs a small WinForms host for the TelbeLio parameter panel: it builds eight parameters,
 * attaches a lookup handler and shows the generated panel on a form with an OK button. Lookups
 * come back through Parameter_QueryEvent, which prints the SQL, takes the matching in-memory rows
 * and shows them in one shared BrowseForm, whose OK writes the chosen keys into the parameter's
 * DefaultValueList. On the main OK the panel's values are read, checked for required entries,
 * serialised and printed as UTF-8 text before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelbeLio;
using TelbeLio.Classes;
using TelbeLio.Forms;

namespace ParameterDialog
{
    /// <summary>
    /// A report host in short: it builds a few parameters, shows the TelbeLio parameter panel,
    /// answers the lookups of the dynamic parameters and, on OK, checks and prints the values.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Stands in for the host's database, which would run the lookup SQL: the rows (table, key, description)
        /// of each lookup table. The SQL is printed, not run, so a lookup shows every row of its table.
        /// </summary>
        private static readonly string[][] DatabaseRows =
        {
            new[] { "Customer", "C100", "Adams Ltd" },
            new[] { "Customer", "C200", "Baker & Sons" },
            new[] { "Customer", "C300", "Carter plc" },
            new[] { "Branch", "B10", "North (W1)" },
            new[] { "Branch", "B20", "South (W1)" },
            new[] { "Branch", "B30", "Harbour (W2)" },
        };

        /// <summary>
        /// Starts null and is handed back to GetBrowseForm on every lookup, with the form it
        /// returns stored here, so one browse form can serve all lookups.
        /// </summary>
        private static BrowseForm browseForm;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();

            List<ClientParameterField> parameters = CreateParameters();
            // Passes Parameter_QueryEvent with the company id; the handler later casts its sender
            // to ClientParameterField.
            GuiGeneratorHelper.SetCompanyIdForParameters(parameters, "001", Parameter_QueryEvent);

            var panel = GuiGeneratorHelper.LoadUserInterface(parameters);
            var btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            // AcceptButton lets Enter raise the same Click handler as the OK button.
            var form = new Form
            {
                Text = "Report parameters",
                // the panel's own width, with room for its padding and its scroll bar
                Width = GuiGeneratorHelper.GetUserInterfaceWidth(parameters) + 120,
                Height = 800,
                AcceptButton = btnOk
            };
            form.Controls.Add(panel);
            form.Controls.Add(btnOk);

            btnOk.Click += (sender, e) =>
            {
                // If a required value is missing, the handler returns before closing, so the form
                // stays open for the user to finish.
                ClientParameterValueList values = SetParameterHelper.GetParameterValueList(panel);
                if (!SetParameterHelper.ValidateAllParametersHasBeenSetByUser(values))
                {
                    MessageBox.Show(form, "Every parameter that is not optional needs a value.", form.Text);
                    return;
                }

                // SerialiseClientParameters yields bytes, decoded here as UTF-8 only so they can
                // be printed.
                Console.WriteLine(Encoding.UTF8.GetString(SetParameterHelper.SerialiseClientParameters(values)));
                form.Close();
            };

            Application.Run(form);
        }

        private static List<ClientParameterField> CreateParameters()
        {
            // Covers each value kind: Colours and Branch take many values, Quantity and Hours take
            // ranges, Quantity alone is optional, and Warehouse and Branch share the "Stock" group
            // with Branch linked on the Warehouse column.
            return new List<ClientParameterField>
            {
                new ClientParameterField
                {
                    ParameterName = "Colours", PromptText = "Colours", ParameterValueType = ParameterValueKindClient.StringParameter,
                    EnableAllowMultipleValue = true, DefaultValueList = new List<string> { "Red", "Green", "Blue" }
                },
                new ClientParameterField
                {
                    ParameterName = "Quantity", PromptText = "Quantity (optional)", ParameterValueType = ParameterValueKindClient.NumberParameter,
                    DiscreteOrRangeKind = DiscreteOrRangeKindClient.RangeValue, EnableAllowMultipleValue = true, AllowCustomValues = true, IsOptionalPrompt = true
                },
                new ClientParameterField
                {
                    ParameterName = "FromDate", PromptText = "From date", ParameterValueType = ParameterValueKindClient.DateParameter, AllowCustomValues = true
                },
                new ClientParameterField
                {
                    ParameterName = "Hours", PromptText = "Opening hours", ParameterValueType = ParameterValueKindClient.TimeParameter,
                    DiscreteOrRangeKind = DiscreteOrRangeKindClient.RangeValue, AllowCustomValues = true
                },
                new ClientParameterField
                {
                    ParameterName = "Active", PromptText = "Active only", ParameterValueType = ParameterValueKindClient.BooleanParameter
                },
                new ClientParameterField
                {
                    ParameterName = "Customer", PromptText = "Customer", ParameterValueType = ParameterValueKindClient.StringParameter, IsDynamic = true,
                    QueryInfo = new ParameterQueryInfo { DatabaseName = "Sales", SchemaName = "dbo", TableName = "Customer", ColumnKeyName = "Code", ColumnDescriptionName = "Name", RecordLimit = 100 }
                },
                new ClientParameterField
                {
                    ParameterName = "Warehouse", PromptText = "Warehouse (W1 or W2)", ParameterValueType = ParameterValueKindClient.StringParameter, AllowCustomValues = true,
                    HierarchicalGroupId = "Stock",
                    QueryInfo = new ParameterQueryInfo { DatabaseName = "Sales", SchemaName = "dbo", TableName = "Warehouse", ColumnKeyName = "Code" }
                },
                new ClientParameterField
                {
                    ParameterName = "Branch", PromptText = "Branch", ParameterValueType = ParameterValueKindClient.StringParameter, IsDynamic = true,
                    EnableAllowMultipleValue = true, HierarchicalGroupId = "Stock",
                    QueryInfo = new ParameterQueryInfo
                    {
                        DatabaseName = "Sales", SchemaName = "dbo", TableName = "Branch", ColumnKeyName = "Code", ColumnDescriptionName = "Name",
                        RecordLimit = 100, HierarchicalLinkColumnNameListString = "Warehouse"
                    }
                },
            };
        }

        /// <summary>
        /// The host's part of a lookup: builds the SQL, "runs" it and lets the user choose from the rows.
        /// </summary>
        private static void Parameter_QueryEvent(object sender, EventArgs e)
        {
            // Any sender that is not a ClientParameterField throws InvalidCastException here.
            var parameter = (ClientParameterField)sender;
            SetParameterHelper.SetHierarchicalLinkColumnNames(parameter.QueryInfo);
            // The SQL is only printed; the rows below come from DatabaseRows, not from this text.
            Console.WriteLine(parameter.QueryInfo.SetSqlText());

            var results = new ParameterQueryResultList();
            // Matching is on the table name alone, so a Customer lookup yields C100, C200 and
            // C300, a Branch lookup yields all three branches whatever warehouse is set, and a
            // table without rows, such as Warehouse, yields an empty list.
            foreach (string[] row in DatabaseRows.Where(row => row[0] == parameter.QueryInfo.TableName))
            {
                results.Add(new ParameterQueryResult { KeyValue = row[1], DescriptionValue = row[2] });
            }

            bool isNew;
            browseForm = GuiGeneratorHelper.GetBrowseForm(parameter, results, browseForm, out isNew);
            // Blocks until the browse form closes; its OK puts the keys of the selected rows into
            // parameter.DefaultValueList and does nothing when no row is selected.
            browseForm.ShowDialog();
        }
    }
}
