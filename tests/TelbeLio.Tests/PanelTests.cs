/*
 * Integration tests that build the generated parameter panel through PanelHost and act on its
 * copied controls as a user would. Each test checks both the state of the controls and the values
 * that SetParameterHelper reads back. They cover panel building for every value kind, default
 * lists, discrete and range entry, key filters, dynamic lookups through the browse form, cascading
 * hierarchical fields, validation and visibility. Two helpers support them: ShowAndChoose answers
 * a modal BrowseForm from a timer, and Raise calls a control's protected On methods by reflection
 * in place of real key input.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelbeLio.Classes;
using TelbeLio.Forms;
using Xunit;
using static TelbeLio.Tests.PanelHost;

namespace TelbeLio.Tests
{
    public class PanelTests
    {
        [Fact]
        public void LoadUserInterface_BuildsOnePanelPerParameterOfEveryKind()
        {
            // Builds two fields for every pairing of value kind and discrete/range kind, each with
            // the default "1": one single-value field allowing custom values, and one
            // multiple-value field limited to its list. Each name joins the kind, s or m, and the
            // range kind, so all names are unique.
            var fields = Enum.GetValues(typeof(ParameterValueKindClient)).Cast<ParameterValueKindClient>()
                .SelectMany(kind => Enum.GetValues(typeof(DiscreteOrRangeKindClient)).Cast<DiscreteOrRangeKindClient>()
                    .SelectMany(range => new[] { Field(kind + "s" + range, kind, range, false, true, "1"), Field(kind + "m" + range, kind, range, true, false, "1") }))
                .ToArray();
            // One field is marked dynamic, so the dynamic-only build below has exactly one field
            // to return.
            fields[3].IsDynamic = true;

            using (var host = new PanelHost(fields))
            {
                // There must be exactly one child panel per field.
                Assert.Equal(fields.Length, host.Panel.Controls.Count);
                Assert.All(fields, field => Assert.Same(field, ((GuiClientParameterField)host.FieldPanel(field).Tag).ClientFieldValue));
                // The width depends only on the field set, and this test pins it for this set.
                Assert.Equal(829, GuiGeneratorHelper.GetUserInterfaceWidth(host.Fields));

                // The template each single discrete kind is expected to use. Number, currency and
                // string all share the text box template.
                var templates = new Dictionary<ParameterValueKindClient, string>
                {
                    { ParameterValueKindClient.NumberParameter, "pnlTextBoxDiscreteCustom" },
                    { ParameterValueKindClient.CurrencyParameter, "pnlTextBoxDiscreteCustom" },
                    { ParameterValueKindClient.StringParameter, "pnlTextBoxDiscreteCustom" },
                    { ParameterValueKindClient.BooleanParameter, "pnlBoolean" },
                    { ParameterValueKindClient.DateParameter, "pnlDateDiscreteCustom" },
                    { ParameterValueKindClient.DateTimeParameter, "pnlDateTimeDiscreteCustom" },
                    { ParameterValueKindClient.TimeParameter, "pnlTimeDiscreteCustom" },
                };
                foreach (var field in fields.Where(f => f.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue && !f.EnableAllowMultipleValue))
                {
                    var controls = new Dictionary<string, Control>();
                    // GetFieldControls fills the dictionary keyed by control name, so the check
                    // looks at names rather than instances.
                    GuiGeneratorHelper.GetFieldControls(host.FieldPanel(field), controls);
                    string template = templates[field.ParameterValueType];
                    // Matched the same way as PanelHost.Find: the template name plus 36 further
                    // characters.
                    Assert.Contains(controls.Keys, name => name.Length == template.Length + 36 && name.StartsWith(template));
                }
            }

            // Passing true builds panels only for the dynamic fields. This fresh panel is built
            // after the host has been disposed.
            var dynamicOnly = GuiGeneratorHelper.LoadUserInterface(fields.ToList(), true);
            Assert.Equal(fields[3], ((GuiClientParameterField)dynamicOnly.Controls.Cast<Control>().Single().Tag).ClientFieldValue);
        }

        [Fact]
        public void DefaultList_AddAddAllRemoveRemoveAll()
        {
            // A multiple field limited to its list, with three defaults, so the defaults fill the
            // available list.
            var field = Field("Colour", ParameterValueKindClient.StringParameter, multiple: true, custom: false, defaults: new[] { "Red", "Green", "Blue" });
            using (var host = new PanelHost(field))
            {
                var available = host.Find<ListView>(field, "lvwMultipleAvailable");
                var selected = host.Find<ListView>(field, "lvwMultipleSelected");
                Assert.Equal(new[] { "Red", "Green", "Blue" }, Texts(available));

                // Selecting the middle item and clicking Select moves only that one, and Read
                // shows just that value.
                available.Items[1].Selected = true;
                host.Find<Button>(field, "btnMultipleSelect").PerformClick();
                Assert.Equal(new[] { "Green" }, host.Read(field).Select(v => v.ActualValue));

                // Select All appends the rest after Green in their available order, giving Green,
                // Red, Blue.
                host.Find<Button>(field, "btnMultipleSelectAll").PerformClick();
                Assert.Equal(new[] { "Green", "Red", "Blue" }, Texts(selected));

                selected.Items[0].Selected = true;
                // Removing the first selected row leaves the other two in order.
                host.Find<Button>(field, "btnMultipleRemove").PerformClick();
                Assert.Equal(new[] { "Red", "Blue" }, host.Read(field).Select(v => v.ActualValue));

                // Remove All leaves nothing to read.
                host.Find<Button>(field, "btnMultipleRemoveAll").PerformClick();
                Assert.Empty(host.Read(field));
            }

            // The same button is tried on a BelmevelCrystalParameterForm itself: the second column
            // of an available row must be carried into the selected row.
            using (var template = new BelmevelCrystalParameterForm())
            {
                template.Show();
                var available = (ListView)template.Controls.Find("lvwMultipleAvailable", true).Single();
                // A row with text R and a second column Red, selected as it is added.
                available.Items.Add(new ListViewItem(new[] { "R", "Red" })).Selected = true;
                ((Button)template.Controls.Find("btnMultipleSelect", true).Single()).PerformClick();
                Assert.Equal("Red", ((ListView)template.Controls.Find("lvwMultipleSelected", true).Single()).Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void DiscreteValue_TypedAndAddedForMultiple_ReadDirectlyForSingle()
        {
            var many = Field("Codes", ParameterValueKindClient.StringParameter, multiple: true);
            var one = Field("Code", ParameterValueKindClient.StringParameter);
            using (var host = new PanelHost(many, one))
            {
                // For a multiple field, a typed value counts only once btnTextBoxMultiple adds it.
                // The same text box is then reused for the next value.
                host.Find<TextBox>(many, "txtTextBoxDiscrete").Text = "A1";
                host.Find<Button>(many, "btnTextBoxMultiple").PerformClick();
                host.Find<TextBox>(many, "txtTextBoxDiscrete").Text = "B2";
                host.Find<Button>(many, "btnTextBoxMultiple").PerformClick();
                // For a single field, the text box is read as it stands, with no add step.
                host.Find<TextBox>(one, "txtTextBoxDiscrete").Text = "C3";

                Assert.Equal(new[] { "A1", "B2" }, host.Read(many).Select(v => v.ActualValue));
                Assert.Equal("C3", host.Read(one).Single().ActualValue);
            }
        }

        [Fact]
        public void DiscreteValue_CheckBoxPickersAndDefaultListChoice()
        {
            var flag = Field("Flag", ParameterValueKindClient.BooleanParameter);
            var date = Field("Day", ParameterValueKindClient.DateParameter);
            var time = Field("At", ParameterValueKindClient.TimeParameter);
            var chosen = Field("Pick", ParameterValueKindClient.StringParameter, custom: false, defaults: new[] { "X", "Y" });
            using (var host = new PanelHost(flag, date, time, chosen))
            {
                // An untouched boolean field reads as False, not as no value.
                Assert.Equal("False", host.Read(flag).Single().ActualValue);
                host.Find<CheckBox>(flag, "chkBoolean").Checked = true;
                Assert.Equal("True", host.Read(flag).Single().ActualValue);

                var datePicker = host.Find<DateTimePicker>(date, "txtDateDiscrete");
                datePicker.Value = new DateTime(2024, 2, 29);
                Assert.Equal(new DateTime(2024, 2, 29), DateTime.Parse(host.Read(date).Single().ActualValue));

                // The time picker's template is named dateTimePicker2. Only the time of day of the
                // read value is compared.
                var timePicker = host.Find<DateTimePicker>(time, "dateTimePicker2");
                timePicker.Value = new DateTime(2024, 1, 1, 13, 45, 0);
                Assert.Equal(new TimeSpan(13, 45, 0), DateTime.Parse(host.Read(time).Single().ActualValue).TimeOfDay);

                // With custom values off, the string field shows a combo of its defaults and reads
                // the first default before anything is chosen.
                var combo = host.Find<ComboBox>(chosen, "cmbTextBoxDiscrete");
                Assert.Equal("X", host.Read(chosen).Single().ActualValue);
                // Choosing item 1 also writes Y into txtTextBoxDiscrete, and the read value
                // follows.
                combo.SelectedIndex = 1;
                Assert.Equal("Y", host.Find<TextBox>(chosen, "txtTextBoxDiscrete").Text);
                Assert.Equal("Y", host.Read(chosen).Single().ActualValue);
            }

            // The thread culture is set before the date-time defaults are used and put back in
            // finally, whatever the asserts do.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                var when = Field("When", ParameterValueKindClient.DateTimeParameter, defaults: new[] { "2024-03-04 14:30:00", "2024-03-25 09:00:00" });
                using (var host = new PanelHost(when))
                {
                    // The picker starts at the first default; choosing the second item in
                    // comboBox2 moves it to the second.
                    var picker = host.Find<DateTimePicker>(when, "txtDateTimeDiscrete");
                    Assert.Equal(new DateTime(2024, 3, 4, 14, 30, 0), picker.Value);
                    host.Find<ComboBox>(when, "comboBox2").SelectedIndex = 1;
                    Assert.Equal(new DateTime(2024, 3, 25, 9, 0, 0), picker.Value);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EntryFields_NumbersTakeDigitsAndOnePoint_DeleteClears()
        {
            var amount = Field("Amount", ParameterValueKindClient.CurrencyParameter);
            var name = Field("Name", ParameterValueKindClient.StringParameter);
            var listed = Field("Listed", ParameterValueKindClient.StringParameter, custom: false, defaults: new[] { "X", "Y" });
            using (var host = new PanelHost(amount, name, listed))
            {
                var amountBox = host.Find<TextBox>(amount, "txtTextBoxDiscrete");
                amountBox.Text = "12";
                // Raise calls OnKeyPress directly, and Handled true means the key was refused. For
                // currency a digit and a first point pass, while a letter is refused.
                Assert.False(Raise(amountBox, "OnKeyPress", new KeyPressEventArgs('3')).Handled);
                Assert.False(Raise(amountBox, "OnKeyPress", new KeyPressEventArgs('.')).Handled);
                Assert.True(Raise(amountBox, "OnKeyPress", new KeyPressEventArgs('x')).Handled);
                // Once the text already holds a point, a second point is refused.
                amountBox.Text = "12.5";
                Assert.True(Raise(amountBox, "OnKeyPress", new KeyPressEventArgs('.')).Handled);

                var nameBox = host.Find<TextBox>(name, "txtTextBoxDiscrete");
                nameBox.Text = "Smith";
                // String fields accept any character.
                Assert.False(Raise(nameBox, "OnKeyPress", new KeyPressEventArgs('x')).Handled);
                // Delete empties the text box, and an empty single string field then reads as no
                // value.
                Raise(nameBox, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(string.Empty, nameBox.Text);
                Assert.Empty(host.Read(name));

                var listBox = host.Find<ComboBox>(listed, "cmbTextBoxDiscrete");
                // On a field limited to its list, Delete in the combo leaves the items as they
                // were.
                Raise(listBox, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new object[] { "X", "Y" }, listBox.Items.Cast<object>());
            }
        }

        [Fact]
        public void Range_ReadDirectlyForSingle_AddedForMultiple_EndBeforeStartRefused()
        {
            var single = Field("Letters", ParameterValueKindClient.StringParameter, DiscreteOrRangeKindClient.RangeValue);
            var many = Field("Numbers", ParameterValueKindClient.NumberParameter, DiscreteOrRangeKindClient.RangeValue, multiple: true);
            using (var host = new PanelHost(single, many))
            {
                // A single range is read straight from its two boxes and joined by #:#. Both
                // bounds are inclusive unless their check boxes say otherwise.
                host.Find<TextBox>(single, "txtTextBoxRangeStart").Text = "A";
                host.Find<TextBox>(single, "txtTextBoxRangeTo").Text = "M";
                var letters = host.Read(single).Single();
                Assert.Equal("A#:#M", letters.ActualValue);
                Assert.Equal(RangeBoundTypeClient.BoundInclusive, letters.LowerBoundType);
                Assert.Equal(RangeBoundTypeClient.BoundInclusive, letters.UpperBoundType);

                var start = host.Find<TextBox>(many, "txtTextBoxRangeStart");
                var end = host.Find<TextBox>(many, "txtTextBoxRangeTo");
                var addRange = host.Find<Button>(many, "btnTextBoxMultipleRangeParameter");
                // The end is before the start, so the add button refuses and nothing reaches the
                // selected list.
                start.Text = "9";
                end.Text = "5";
                addRange.PerformClick();
                Assert.Empty(host.Find<ListView>(many, "lvwMultipleSelected").Items);

                // The start is now 1 and the end is still 5. Clearing the start's include box
                // makes the lower bound exclusive, and No Upper makes the upper bound NoBound, yet
                // the end text 5 stays in the value.
                start.Text = "1";
                host.Find<CheckBox>(many, "chkTextBoxRangeStartInclude").Checked = false;
                host.Find<CheckBox>(many, "chkTextBoxRangeToNoUpper").Checked = true;
                addRange.PerformClick();
                var numbers = host.Read(many).Single();
                Assert.Equal("1#:#5", numbers.ActualValue);
                Assert.Equal(RangeBoundTypeClient.BoundExclusive, numbers.LowerBoundType);
                Assert.Equal(RangeBoundTypeClient.NoBound, numbers.UpperBoundType);
            }
        }

        [Fact]
        public void DynamicLookup_QueryEventShowsBrowseForm_ChosenValueIsAdded()
        {
            // A dynamic multiple field limited to its list, so lookups go through button1 and the
            // browse form instead of the available list.
            var branch = Field("Branch", ParameterValueKindClient.StringParameter, multiple: true, custom: false);
            branch.IsDynamic = true;
            // A RecordLimit of 10 appears as top 10 in the generated SQL.
            branch.QueryInfo = new ParameterQueryInfo { DatabaseName = "Db", SchemaName = "dbo", TableName = "Branch", ColumnKeyName = "Code", ColumnDescriptionName = "Name", RecordLimit = 10 };
            BrowseForm browseForm = null;
            var sql = string.Empty;
            var newForms = 0;
            // The handler reads rows when it runs, so the test sets the rows before each click.
            var rows = new int[0];
            // The handler plays the host's query side. It builds the SQL, returns three fixed
            // rows, reuses one BrowseForm across calls and answers the dialog with ShowAndChoose.
            GuiGeneratorHelper.SetCompanyIdForParameters(new List<ClientParameterField> { branch }, "C01", (sender, e) =>
            {
                var field = (ClientParameterField)sender;
                sql = field.QueryInfo.SetSqlText();
                var results = new ParameterQueryResultList();
                results.Add(new ParameterQueryResult { KeyValue = "B1", DescriptionValue = "North" });
                results.Add(new ParameterQueryResult { KeyValue = "B2", DescriptionValue = "South" });
                results.Add(new ParameterQueryResult { KeyValue = "B3", DescriptionValue = "East" });
                bool isNew;
                // browseForm is captured, so the second lookup passes the first form back.
                // newForms counts how many new forms were made.
                browseForm = GuiGeneratorHelper.GetBrowseForm(field, results, browseForm, out isNew);
                newForms += isNew ? 1 : 0;
                Assert.Equal(DialogResult.OK, ShowAndChoose(browseForm, "btnOk", rows));
            });

            using (var host = new PanelHost(branch))
            {
                // SetCompanyIdForParameters stores the company id on each field.
                Assert.Equal("C01", branch.CompanyId);
                // Rows 2 and then 0 are selected. btnOk_Click collects the selected items in list
                // order, so the field gets B1 then B3, not the order of clicking.
                rows = new[] { 2, 0 };
                host.Find<Button>(branch, "button1").PerformClick();
                Assert.StartsWith("select distinct top 10 [Branch].[Code] , [Branch].[Name]", sql);
                Assert.Equal(new[] { "B1", "B3" }, branch.DefaultValueList);
                // The text box shows the first chosen value, and button11 then adds it to the
                // selection.
                Assert.Equal("B1", host.Find<TextBox>(branch, "txtBoxDiscreteMultiple").Text);
                host.Find<Button>(branch, "button11").PerformClick();

                // The second lookup chooses B2 and adds it the same way. Two lookups made only one
                // form, and the read list holds B1 then B2.
                rows = new[] { 1 };
                host.Find<Button>(branch, "button1").PerformClick();
                host.Find<Button>(branch, "button11").PerformClick();
                Assert.Equal(1, newForms);
                Assert.Equal(new[] { "B1", "B2" }, host.Read(branch).Select(v => v.ActualValue));
            }

            // The reused form outlives the host, so it is disposed here.
            browseForm.Dispose();
        }

        [Fact]
        public void Cascade_ChildWaitsForParent_ParentChangeClearsChildAndSetsItsWhereSql()
        {
            // Three fields in one hierarchical group, in the order warehouse, branch, district.
            // Only branch names a link column.
            var warehouse = Field("Warehouse", ParameterValueKindClient.StringParameter);
            var branch = Field("Branch", ParameterValueKindClient.StringParameter);
            var district = Field("District", ParameterValueKindClient.StringParameter, multiple: true);
            foreach (var field in new[] { warehouse, branch, district })
            {
                field.HierarchicalGroupId = "G";
                field.QueryInfo = new ParameterQueryInfo { DatabaseName = "Db", SchemaName = "dbo", TableName = field.ParameterName, ColumnKeyName = "Code" };
            }

            branch.QueryInfo.HierarchicalLinkColumnNameListString = "WarehouseCode";
            using (var host = new PanelHost(warehouse, branch, district))
            {
                // Children start disabled while the field above them has no value.
                Assert.False(host.FieldPanel(branch).Enabled);
                Assert.False(host.FieldPanel(district).Enabled);

                host.Find<TextBox>(warehouse, "txtTextBoxDiscrete").Text = "W1";
                Assert.True(host.FieldPanel(branch).Enabled);
                // The where SQL refers to the parent as ##0 until SetHierarchicalLinkColumnNames
                // puts the link column there, so the query then ends with a test on WarehouseCode.
                SetParameterHelper.SetHierarchicalLinkColumnNames(branch.QueryInfo);
                Assert.EndsWith("where ((( WarehouseCode = 'W1' )" + Environment.NewLine + "))", branch.QueryInfo.SetSqlText());

                // A branch value enables district. District's where SQL refers to branch as ##1,
                // and its parent SQL is branch's where SQL.
                host.Find<TextBox>(branch, "txtTextBoxDiscrete").Text = "B1";
                Assert.True(host.FieldPanel(district).Enabled);
                Assert.Contains("##1 = 'B1'", district.QueryInfo.HierarchicalWhereSql);
                Assert.Equal(branch.QueryInfo.HierarchicalWhereSql, district.QueryInfo.ParentHierarchicalWhereSql);
                host.Find<TextBox>(district, "txtTextBoxDiscrete").Text = "D1";
                host.Find<Button>(district, "btnTextBoxMultiple").PerformClick();
                Assert.Single(host.Find<ListView>(district, "lvwMultipleSelected").Items);

                // Changing the top value clears branch's text and district's chosen items and
                // rebuilds branch's where SQL for W2. District is disabled again because branch is
                // now empty.
                host.Find<TextBox>(warehouse, "txtTextBoxDiscrete").Text = "W2";
                Assert.Equal(string.Empty, host.Find<TextBox>(branch, "txtTextBoxDiscrete").Text);
                Assert.Empty(host.Find<ListView>(district, "lvwMultipleSelected").Items);
                Assert.Contains("##0 = 'W2'", branch.QueryInfo.HierarchicalWhereSql);
                Assert.False(host.FieldPanel(district).Enabled);

                // A throwing ValueChanged handler on the child is not caught: the exception comes
                // back out of setting the branch text.
                district.ValueChanged += (sender, e) => { throw new InvalidOperationException("Lookup failed"); };
                Assert.Throws<InvalidOperationException>(() => host.Find<TextBox>(branch, "txtTextBoxDiscrete").Text = "B2");
            }
        }

        [Fact]
        public void ReadBack_DropsUntouchedDefaults_AndValidatesRequiredParameters()
        {
            // Code is required. Note and Span are optional, and Span is a range.
            var code = Field("Code", ParameterValueKindClient.StringParameter);
            var note = Field("Note", ParameterValueKindClient.StringParameter);
            note.IsOptionalPrompt = true;
            var span = Field("Span", ParameterValueKindClient.StringParameter, DiscreteOrRangeKindClient.RangeValue);
            span.IsOptionalPrompt = true;
            using (var host = new PanelHost(code, note, span))
            {
                // Every field appears in the read list even with nothing entered, each with an
                // empty value list. The order of fields is not pinned, so the names are sorted
                // before comparing.
                var values = SetParameterHelper.GetParameterValueList(host.Panel);
                Assert.Equal(new[] { "Code", "Note", "Span" }, values.ClientParameters.Select(p => p.ParameterName).OrderBy(n => n));
                Assert.All(values.ClientParameters, p => Assert.Empty(p.ParameterValueList));
                // The required Code has no value, so validation fails. Typing one value makes it
                // pass, while the optional fields may stay empty.
                Assert.False(SetParameterHelper.ValidateAllParametersHasBeenSetByUser(values));

                host.Find<TextBox>(code, "txtTextBoxDiscrete").Text = "K";
                Assert.True(SetParameterHelper.ValidateAllParametersHasBeenSetByUser(SetParameterHelper.GetParameterValueList(host.Panel)));
            }
        }

        [Fact]
        public void Visibility_FollowsTheParameterKind()
        {
            var listed = Field("Listed", ParameterValueKindClient.StringParameter, custom: false, defaults: new[] { "X" });
            var dynamicMany = Field("DynamicMany", ParameterValueKindClient.StringParameter, multiple: true, custom: false);
            var dynamicOne = Field("DynamicOne", ParameterValueKindClient.DateParameter);
            var rangeOne = Field("RangeOne", ParameterValueKindClient.NumberParameter, DiscreteOrRangeKindClient.RangeValue, custom: false, defaults: new[] { "1" });
            var rangeMany = Field("RangeMany", ParameterValueKindClient.TimeParameter, DiscreteOrRangeKindClient.RangeValue, multiple: true);
            dynamicMany.IsDynamic = dynamicOne.IsDynamic = true;
            using (var host = new PanelHost(listed, dynamicMany, dynamicOne, rangeOne, rangeMany))
            {
                // A discrete field limited to its list shows the combo, disables the text box and
                // hides the selected list.
                Assert.True(host.Find<ComboBox>(listed, "cmbTextBoxDiscrete").Visible);
                Assert.False(host.Find<TextBox>(listed, "txtTextBoxDiscrete").Enabled);
                Assert.False(host.Find<ListView>(listed, "lvwMultipleSelected").Visible);

                // A dynamic multiple field hides the available list and Select All, and shows
                // button1 with its text box.
                Assert.False(host.Find<ListView>(dynamicMany, "lvwMultipleAvailable").Visible);
                Assert.False(host.Find<Button>(dynamicMany, "btnMultipleSelectAll").Visible);
                Assert.True(host.Find<Button>(dynamicMany, "button1").Visible);
                Assert.True(host.Find<TextBox>(dynamicMany, "txtBoxDiscreteMultiple").Visible);

                // A dynamic single date field shows button15 and hides button9.
                Assert.True(host.Find<Button>(dynamicOne, "button15").Visible);
                Assert.False(host.Find<Button>(dynamicOne, "button9").Visible);

                // A range field limited to its list shows a start combo instead of a text box, and
                // hides the add-range and browse buttons.
                Assert.True(host.Find<ComboBox>(rangeOne, "cmbTextBoxRangeStart").Visible);
                Assert.False(host.Find<TextBox>(rangeOne, "txtTextBoxRangeStart").Visible);
                Assert.False(host.Find<Button>(rangeOne, "btnTextBoxMultipleRangeParameter").Visible);
                Assert.False(host.Find<Button>(rangeOne, "btnTextBoxBrowseRangeStart").Visible);

                // A multiple time range shows its add button and its start picker.
                Assert.True(host.Find<Button>(rangeMany, "btnTimeMultipleRangeParameter").Visible);
                Assert.True(host.Find<DateTimePicker>(rangeMany, "dtpTimeRangeStart").Visible);
            }
        }

        /// <summary>
        /// One case per value kind, giving the names of its start and end controls and a later and
        /// an earlier value.
        /// </summary>
        [Theory]
        [InlineData(ParameterValueKindClient.StringParameter, "txtTextBoxRangeStart", "txtTextBoxRangeTo", "B", "A")]
        [InlineData(ParameterValueKindClient.NumberParameter, "txtTextBoxRangeStart", "txtTextBoxRangeTo", "10", "9")]
        [InlineData(ParameterValueKindClient.CurrencyParameter, "txtTextBoxRangeStart", "txtTextBoxRangeTo", "2.5", "2.25")]
        [InlineData(ParameterValueKindClient.DateParameter, "dtpDateRangeStart", "dtpDateRangeTo", "2024-03-02", "2024-03-01")]
        [InlineData(ParameterValueKindClient.DateTimeParameter, "txtDateTimeRangeStart", "dtpDateTimeRangeTo", "2024-03-01 10:00", "2024-03-01 09:00")]
        [InlineData(ParameterValueKindClient.TimeParameter, "dtpTimeRangeStart", "dtpTimeRangeTo", "2024-01-01 10:00", "2024-01-01 09:00")]
        public void Range_EndBeforeStartIsRefusedForEachValueKind(ParameterValueKindClient kind, string startName, string endName, string later, string earlier)
        {
            var field = Field("Span", kind, DiscreteOrRangeKindClient.RangeValue);
            using (var host = new PanelHost(field))
            {
                // Text controls take the string as typed. Pickers get it parsed with the invariant
                // culture, so the case does not depend on the thread culture.
                Action<string, string> enter = (start, end) =>
                {
                    foreach (var entry in new[] { Tuple.Create(startName, start), Tuple.Create(endName, end) })
                    {
                        var control = host.Find<Control>(field, entry.Item1);
                        var picker = control as DateTimePicker;
                        if (picker == null)
                        {
                            control.Text = entry.Item2;
                        }
                        else
                        {
                            picker.Value = DateTime.Parse(entry.Item2, CultureInfo.InvariantCulture);
                        }
                    }
                };

                // Entered later-then-earlier, the range is refused and nothing is read; entered
                // the other way round, exactly one value is read.
                enter(later, earlier);
                Assert.Empty(host.Read(field));
                enter(earlier, later);
                Assert.Single(host.Read(field));
            }
        }

        [Fact]
        public void Range_BoundTypesFromCheckBoxes_NoLowerAndNoUpperExcludeEachOther()
        {
            // DiscreteAndRangeValue with multiple values lets one field hold both a range and a
            // discrete value in the same selected list.
            var field = Field("Span", ParameterValueKindClient.StringParameter, DiscreteOrRangeKindClient.DiscreteAndRangeValue, multiple: true);
            using (var host = new PanelHost(field))
            {
                var noLower = host.Find<CheckBox>(field, "chkTextBoxRangeStartNoLowerValue");
                var noUpper = host.Find<CheckBox>(field, "chkTextBoxRangeToNoUpper");
                // A start of M and an end of A would be refused, but the range is still added once
                // No Lower is checked, leaving only the exclusive end A.
                host.Find<TextBox>(field, "txtTextBoxRangeStart").Text = "M";
                host.Find<TextBox>(field, "txtTextBoxRangeTo").Text = "A";
                host.Find<CheckBox>(field, "chkTextBoxRangeToInclude").Checked = false;
                noLower.Checked = true;
                host.Find<Button>(field, "btnTextBoxMultipleRangeParameter").PerformClick();
                host.Find<TextBox>(field, "txtTextBoxDiscrete").Text = "Z";
                host.Find<Button>(field, "btnTextBoxMultiple").PerformClick();

                var selected = host.Find<ListView>(field, "lvwMultipleSelected");
                // The range row has an empty first column; its second column A) ends in ) for the
                // exclusive upper bound.
                Assert.Equal(new[] { string.Empty, "Z" }, Texts(selected));
                Assert.Equal("A)", selected.Items[0].SubItems[1].Text);
                var values = host.Read(field);
                Assert.Equal(RangeBoundTypeClient.NoBound, values[0].LowerBoundType);
                Assert.Equal(RangeBoundTypeClient.BoundExclusive, values[0].UpperBoundType);
                Assert.Equal("Z", values[1].ActualValue);

                // While No Lower is checked, checking No Upper is undone, and the same holds the
                // other way round once No Lower is cleared and No Upper is set.
                noUpper.Checked = true;
                Assert.False(noUpper.Checked);
                noLower.Checked = false;
                noUpper.Checked = true;
                noLower.Checked = true;
                Assert.False(noLower.Checked);
            }
        }

        /// <summary>Shows the browse form as a caller does, chooses the rows and clicks the button.</summary>
        internal static DialogResult ShowAndChoose(BrowseForm browseForm, string buttonName, params int[] rows)
        {
            // ShowDialog blocks this thread, so the choice is made from a timer tick, which runs
            // inside the dialog's message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The timer is stopped first so that the tick runs only once.
                timer.Stop();
                var listView = (ListView)browseForm.Controls["lvwBrowse"];
                foreach (int row in rows)
                {
                    // Each given index is added to the selection in turn. With no rows, nothing is
                    // selected.
                    listView.Items[row].Selected = true;
                }

                ((Button)browseForm.Controls[buttonName]).PerformClick();
            };
            timer.Start();
            // Returns once the clicked button's DialogResult closes the form.
            var result = browseForm.ShowDialog();
            timer.Dispose();
            return result;
        }

        private static T Raise<T>(Control control, string onEvent, T args)
        {
            // The On methods are protected on Control, so they are looked up as non-public.
            // Invoking one runs the handlers the panel attached, as real input would.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
            // The args are returned so that the caller can read the Handled flag the handlers set.
            return args;
        }
    }
}
