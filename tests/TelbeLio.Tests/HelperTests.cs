/*
 * Tests helpers that work without a built parameter panel. They cover reusing and filling the
 * browse form, serialising parameter values and query infos, clearing a value list that holds an
 * unset entry, the container's dynamic check, the translation dictionary, the XML deep copy and
 * the fixed licence texts. Each test builds its inputs in place and checks the helper's results
 * directly. The browse-form test is the exception: it runs the dialog's modal loop on the test
 * thread through PanelTests.ShowAndChoose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using TelbeLio.Classes;
using TelbeLio.Forms;
using Xunit;

namespace TelbeLio.Tests
{
    public class HelperTests
    {
        [Fact]
        public void BrowseForm_ReplacesRows_OkWithoutChoiceOrCancelKeepsTheList()
        {
            // The field starts with one default, so the later asserts can show that OK with
            // nothing chosen, and Cancel, both leave DefaultValueList as it was.
            var field = new ClientParameterField { PromptText = "Branch", DefaultValueList = new List<string> { "old" } };
            // An error message is set next to real rows, so the form must show the message in
            // lblError as well as both rows.
            var results = new ParameterQueryResultList { ExceptionErrorMessage = "Timeout" };
            results.Add(new ParameterQueryResult { KeyValue = "B1", DescriptionValue = "North" });
            results.Add(new ParameterQueryResult { KeyValue = "B2", DescriptionValue = "South" });
            bool isNew;
            // Passing null as the earlier form makes a new one. The second call passes that form
            // back and must return the same instance with isNew false, so one dialog can serve
            // many lookups.
            using (var browseForm = GuiGeneratorHelper.GetBrowseForm(field, results, null, out isNew))
            {
                Assert.Same(browseForm, GuiGeneratorHelper.GetBrowseForm(field, results, browseForm, out isNew));
                Assert.False(isNew);
                // The controls are private to BrowseForm, so they are reached by their designer
                // names.
                var listView = (ListView)browseForm.Controls["lvwBrowse"];
                Assert.Equal("Branch", browseForm.Text);
                Assert.Equal(new[] { "B1", "B2" }, PanelHost.Texts(listView));
                Assert.Equal("South", listView.Items[1].SubItems[1].Text);
                // The field leaves EnableAllowMultipleValue false, and SetupForm copies that flag
                // to MultiSelect.
                Assert.False(listView.MultiSelect);
                Assert.Equal("Timeout", browseForm.Controls["lblError"].Text);

                // No rows are passed, so OK is clicked with nothing selected. btnOk_Click returns
                // early, but the dialog still closes with OK because that is the button's
                // DialogResult.
                Assert.Equal(DialogResult.OK, PanelTests.ShowAndChoose(browseForm, "btnOk"));
                Assert.Equal(new[] { "old" }, field.DefaultValueList);
                // Row 1 is selected before Cancel is clicked. A selection alone never reaches the
                // field; only btnOk_Click writes DefaultValueList.
                Assert.Equal(DialogResult.Cancel, PanelTests.ShowAndChoose(browseForm, "btnCancel", 1));
                Assert.Equal(new[] { "old" }, field.DefaultValueList);
            }
        }

        [Fact]
        public void Serialise_ValuesToXmlBytes_QueryInfosToXmlWithoutRootAttributes()
        {
            var values = new ClientParameterValueList();
            values.ClientParameters.Add(new ClientParameterValue { ParameterName = "Span" });
            values.ClientParameters[0].ParameterValueList.Add(new ClientParameterIndividualValue { ActualValue = "1#:#5", UpperBoundType = RangeBoundTypeClient.NoBound });

            // The bytes are read back with a plain XmlSerializer of the same type, so they must be
            // ordinary XML for that type.
            byte[] bytes = SetParameterHelper.SerialiseClientParameters(values);
            var back = (ClientParameterValueList)new XmlSerializer(typeof(ClientParameterValueList)).Deserialize(new MemoryStream(bytes));
            Assert.Equal("1#:#5", back.ClientParameters.Single().ParameterValueList.Single().ActualValue);
            // Null input gives an empty array, not null.
            Assert.Empty(SetParameterHelper.SerialiseClientParameters(null));

            string xml = SetParameterHelper.SerialiseCrystalParametersQueryInfo(new List<ParameterQueryInfo> { new ParameterQueryInfo { TableName = "Branch" } });
            XElement root = XDocument.Parse(xml).Root;
            Assert.Equal("ArrayOfParameterQueryInfo", root.Name.LocalName);
            // The root carries no attributes at all, which also rules out namespace declarations,
            // since LINQ to XML counts those as attributes.
            Assert.False(root.HasAttributes);
            Assert.Equal("Branch", root.Element("ParameterQueryInfo").Element("TableName").Value);
            // Null gives an empty string here, where the byte version gave an empty array.
            Assert.Equal(string.Empty, SetParameterHelper.SerialiseCrystalParametersQueryInfo(null));
        }

        [Fact]
        public void CheckIfDefaultClientParameterValue_ClearsTheListWhenAnyValueIsUnset()
        {
            var set = new List<ClientParameterIndividualValue> { new ClientParameterIndividualValue { ActualValue = "A" } };
            // An entry holding only the range separator has no value. A single such entry is
            // enough for the whole list to be cleared, while a list of set values is left alone.
            var withDefault = new List<ClientParameterIndividualValue> { new ClientParameterIndividualValue { ActualValue = "A" }, new ClientParameterIndividualValue { ActualValue = "#:#" } };

            SetParameterHelper.CheckIfDefaultClientParameterValue(set);
            SetParameterHelper.CheckIfDefaultClientParameterValue(withDefault);

            Assert.Single(set);
            Assert.Empty(withDefault);
        }

        [Fact]
        public void Container_SaysWhetherAnyParameterIsDynamic_ResultListCollects()
        {
            var fields = new List<ClientParameterField> { new ClientParameterField(), new ClientParameterField() };
            // The container reflects later changes to the fields it was given: setting IsDynamic
            // after construction changes HaveDynamicParameters.
            var container = new ClientParameterContainer(true, fields);
            Assert.False(container.HaveDynamicParameters);
            fields[1].IsDynamic = true;
            Assert.True(container.HaveDynamicParameters);

            var results = new ParameterQueryResultList();
            results.Add(new ParameterQueryResult { KeyValue = "1" });
            results.Add(new ParameterQueryResult { KeyValue = "2" });
            // Results keep the order in which they were added.
            Assert.Equal(new[] { "1", "2" }, results.QueryResultList.Select(r => r.KeyValue));
        }

        [Fact]
        public void TranslationDictionary_AddsWithoutDuplicates_LooksUp_Clears()
        {
            var dictionary = new TranslationDictionary();
            // The same key is added first as an item and then with other text. The first one
            // stays, so a duplicate TextToTranslate is dropped rather than overwriting.
            dictionary.Add(new TranslationItem { TextToTranslate = "Add", TranslatedText = "Hinzufügen" });
            dictionary.Add("Add", "Ajouter", false);
            dictionary.Add("&Remove", "&Entfernen", true);
            // An empty key is not stored, so four adds leave two items.
            dictionary.Add(string.Empty, "none", false);

            Assert.Equal(2, dictionary.TranslationDictionaryItems.Count);
            Assert.Equal("Hinzufügen", dictionary.GetTranslatedItemText("Add"));
            // The third argument of Add ends up as IsAmpersand.
            Assert.True(dictionary.GetTranslatedItem("&Remove").IsAmpersand);
            // Looking up an unknown key gives null rather than throwing, and Clear empties the
            // dictionary so that even a known key then gives null.
            Assert.Null(dictionary.GetTranslatedItemText("Missing"));
            dictionary.Clear();
            Assert.Null(dictionary.GetTranslatedItem("Add"));
        }

        [Fact]
        public void DeepCopy_CopiesThroughXml_NullGivesNull_UncopyableTypeThrows()
        {
            var original = new ParameterQueryInfo { TableName = "Branch", HierarchicalLinkColumnNameList = new List<string> { "Warehouse" } };

            // The copy goes through XML, so the nested list comes back as a new list holding equal
            // strings.
            var copy = DeepCopyHelper.DeepCopy(original);

            Assert.NotSame(original, copy);
            Assert.Equal("Branch", copy.TableName);
            Assert.NotSame(original.HierarchicalLinkColumnNameList, copy.HierarchicalLinkColumnNameList);
            Assert.Equal(new[] { "Warehouse" }, copy.HierarchicalLinkColumnNameList);
            Assert.Null(DeepCopyHelper.DeepCopy<ParameterQueryInfo>(null));
            // A Tuple has no parameterless constructor, so the XML serializer refuses it.
            // ThrowsAny also accepts a subtype of InvalidOperationException.
            Assert.ThrowsAny<InvalidOperationException>(() => DeepCopyHelper.DeepCopy(Tuple.Create("Branch", "B1")));
        }

        [Fact]
        public void CodeJocksLicences_GiveTheTextsAsTheyStand()
        {
            // Only fixed lines of each licence text are checked, not the whole text.
            Assert.Contains("PRODUCT-ID: Codejock.ReportControl.ActiveX.v16.3", CodeJocksHelper.ReportControl());
            Assert.Contains("PRODUCT-ID: Codejock.CommandBars.ActiveX.v16.3", CodeJocksHelper.CommandBarsLicence());
            // The command bars text must end with the validate-code line exactly as given.
            Assert.EndsWith("VALIDATE-CODE: YOUR-VALIDATE-CODE", CodeJocksHelper.CommandBarsLicence());
        }
    }
}
