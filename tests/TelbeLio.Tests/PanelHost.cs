/*
 * Builds the real parameter panel for a set of fields and shows it in a visible form, so that
 * tests can act on live controls. A single DoEvents lets the form handle its pending messages
 * before any test sets values. Tests then find the copied controls inside each field's panel by
 * their template name, and read values back through SetParameterHelper. The assembly attribute
 * turns off parallel test runs; the tests show forms and one of them changes the thread's culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelbeLio.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelbeLio.Tests
{
    /// <summary>
    /// Does a host's part for the tests: builds the parameter panel, shows it in a form,
    /// finds the copied controls by their template's name and reads the values back.
    /// </summary>
    internal sealed class PanelHost : IDisposable
    {
        /// <summary>
        /// Kept as a list because LoadUserInterface and GetUserInterfaceWidth both take one.
        /// </summary>
        public readonly List<ClientParameterField> Fields;
        public readonly Panel Panel;
        public readonly Form Form;

        public PanelHost(params ClientParameterField[] fields)
        {
            Fields = fields.ToList();
            Panel = GuiGeneratorHelper.LoadUserInterface(Fields);
            // The width comes from the fields; the height is a fixed 900 however many fields there
            // are.
            Form = new Form { Width = GuiGeneratorHelper.GetUserInterfaceWidth(Fields), Height = 900 };
            Form.Controls.Add(Panel);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Defaults to a single discrete field that allows custom values. The prompt is always
        /// "Enter " plus the name.
        /// </summary>
        public static ClientParameterField Field(string name, ParameterValueKindClient kind, DiscreteOrRangeKindClient discreteOrRange = DiscreteOrRangeKindClient.DiscreteValue,
            bool multiple = false, bool custom = true, params string[] defaults)
        {
            return new ClientParameterField
            {
                ParameterName = name,
                PromptText = "Enter " + name,
                ParameterValueType = kind,
                DiscreteOrRangeKind = discreteOrRange,
                EnableAllowMultipleValue = multiple,
                AllowCustomValues = custom,
                DefaultValueList = defaults.ToList()
            };
        }

        /// <summary>The panel built for the field: the one whose Tag binds it.</summary>
        public Control FieldPanel(ClientParameterField field)
        {
            // Every child of the panel must carry a GuiClientParameterField in its Tag, or the
            // cast throws. Single throws unless exactly one panel is bound to the field.
            return Panel.Controls.Cast<Control>().Single(c => ((GuiClientParameterField)c.Tag).ClientFieldValue == field);
        }

        /// <summary>The copy of the template control <paramref name="templateName"/> in the field's panel.</summary>
        public T Find<T>(ClientParameterField field, string templateName) where T : Control
        {
            // A copied control is named after its template plus exactly 36 more characters.
            // Checking the length stops a template whose name is a prefix of another, such as
            // btnMultipleSelect and btnMultipleSelectAll, from matching both.
            return All(FieldPanel(field)).OfType<T>().Single(c => c.Name.Length == templateName.Length + 36 && c.Name.StartsWith(templateName));
        }

        public List<ClientParameterIndividualValue> Read(ClientParameterField field)
        {
            // Reads the whole panel and picks this field's entry by name, so names must be unique
            // among the host's fields.
            return SetParameterHelper.GetParameterValueList(Panel).ClientParameters.Single(p => p.ParameterName == field.ParameterName).ParameterValueList;
        }

        public static List<string> Texts(ListView listView)
        {
            return listView.Items.Cast<ListViewItem>().Select(item => item.Text).ToList();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>
        /// Walks every level of nesting depth first, yielding each parent before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
