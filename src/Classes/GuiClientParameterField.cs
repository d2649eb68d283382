/*
 * Binds a panel of ready-made WinForms controls to one ClientParameterField and turns what the
 * user enters into that field's list of ClientParameterIndividualValue entries. At construction
 * the panel's controls are gathered into FieldControlsDictionary. Each control is then classified
 * by its Name and Tag strings, which keeps references to the list views, range fields, combo boxes
 * and check boxes, hides or disables controls that do not fit the field's settings, and attaches
 * event handlers. User actions move values into the selected list view or into the single-value
 * fields. SetTheParameterValue later reads whichever controls match the field's multiple-value and
 * discrete/range settings and rebuilds the shared value list from them. When a parent parameter is
 * given, the parent's ValueChanged event clears this field's controls, refreshes the parent's
 * values and hierarchical query, and raises this field's own change event.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TelbeLio.Constants;

#endregion

namespace TelbeLio.Classes
{
    /// <summary>
    ///     GuiClientParameterField class.
    /// </summary>
    public class GuiClientParameterField
    {
        #region Fields

        /// <summary>
        ///     the field controls list
        /// </summary>
        protected Dictionary<string, Control> FieldControlsDictionary = new Dictionary<string, Control>();

        /// <summary>
        /// The panel whose child controls are scanned and laid out; its Enabled flag is also
        /// switched by the hierarchical code, so the whole field stays blocked while the parent
        /// parameter has no value.
        /// </summary>
        private readonly Panel container;

        /// <summary>
        ///     the client parameter field
        /// </summary>
        protected ClientParameterField ClientParameterFieldValue;

        /// <summary>
        ///     available list view
        /// </summary>
        protected ListView AvailableListView;

        /// <summary>
        ///     selected list view
        /// </summary>
        protected ListView SelectedListView;

        /// <summary>
        ///     available list view label
        /// </summary>
        protected Label LblAvailableListView;

        /// <summary>
        ///     selected list view label
        /// </summary>
        protected Label LblSelectedListView;

        /// <summary>
        ///     add discrete button
        /// </summary>
        protected Button BtnAddListView;

        /// <summary>
        ///     add all button
        /// </summary>
        protected Button BtnAddAllListView;

        /// <summary>
        ///     remove button
        /// </summary>
        protected Button BtnRemove;

        /// <summary>
        ///     remove all button
        /// </summary>
        protected Button BtnRemoveAll;

        /// <summary>
        ///     discrete field control
        /// </summary>
        protected Control DiscreteField;

        /// <summary>
        ///     range start field control
        /// </summary>
        protected Control RangeStartField;

        /// <summary>
        ///     range to field control
        /// </summary>
        protected Control RangeField;

        /// <summary>
        ///     discrete field default value combobox
        /// </summary>
        protected ComboBox DiscreteFieldDefault;

        /// <summary>
        ///     range start field default value combobox
        /// </summary>
        protected ComboBox RangeStartFieldDefault;

        /// <summary>
        ///     range to field default value combobox
        /// </summary>
        protected ComboBox RangeFieldDefault;

        /// <summary>
        ///     the 'from' bound include firstValueCheckBox
        /// </summary>
        protected CheckBox ChkRangeStartInclude;

        /// <summary>
        ///     the 'from' bound no lower firstValueCheckBox
        /// </summary>
        protected CheckBox ChkRangeStartNoLower;

        /// <summary>
        ///     the 'to' bound include firstValueCheckBox
        /// </summary>
        protected CheckBox ChkRangeToInclude;

        /// <summary>
        ///     the 'to' bound no unlimited firstValueCheckBox
        /// </summary>
        protected CheckBox ChkRangeToNoUpper;

        /// <summary>
        ///     the 'from' group panel
        /// </summary>
        protected GroupBox StartOfRangeGroupBox;

        /// <summary>
        ///     the 'to' group panel
        /// </summary>
        protected GroupBox EndOfRangeGroupBox;

        /// <summary>
        ///     add range value button
        /// </summary>
        protected Button AddRangeButton;

        /// <summary>
        ///     range 'from' valueCheckBox bound type
        /// </summary>
        protected RangeBoundTypeClient RangeBoundTypeClientRangeStart;

        /// <summary>
        ///     range 'to' valueCheckBox bound type
        /// </summary>
        protected RangeBoundTypeClient RangeBoundTypeClientRangeTo;

        /// <summary>
        ///     the discrete dynamic text box for selected value(s)
        /// </summary>
        protected TextBox TextBoxDiscreteSearchValueSelected;

        /// <summary>
        ///     the single dynamic field values discrete list combobox
        /// </summary>
        protected ComboBox ComboBoxDynamicDiscreteSingle;

        /// <summary>
        ///     the single dynamic field values discrete list combobox search button
        /// </summary>
        protected Button ButtonSearchDynamicSingleDiscrete;

        /// <summary>
        ///     the parent parameter when hierarchical parameters are enabled
        /// </summary>
        public ClientParameterField ParentParameterFieldValue;

        /// <summary>
        /// Holds the same List instance as clientParameter.ParameterValue (the constructor copies
        /// the reference), so every Clear and Add in this class changes the client field's value
        /// directly; readonly keeps that link from being replaced.
        /// </summary>
        private readonly List<ClientParameterIndividualValue> parameterValue;

        #endregion

        #region Constructors/Destructors/Initializers

        /// <summary>
        ///     Constructs an  instance.
        /// </summary>
        /// <param name="containerPanel">
        ///     the form panel.
        /// </param>
        /// <param name="clientParameter">
        ///     the client parameter
        /// </param>
        /// <param name="parentParameter">
        ///     the parent parameter when hierarchical parameters are enabled
        /// </param>
        public GuiClientParameterField(Panel containerPanel, ClientParameterField clientParameter,
            ClientParameterField parentParameter)
        {
            // The back-link lets other instances reach this object through the client field: a
            // child's ClearParameterFieldValues and SetParentParameterFieldValues call into the
            // parent's GuiParameterField.
            clientParameter.GuiParameterField = this;
            ClientParameterFieldValue = clientParameter;
            ParentParameterFieldValue = parentParameter;
            // Only the reference is stored, so later edits made through the client field and
            // through this class see the same entries.
            parameterValue = clientParameter.ParameterValue;
            container = containerPanel;
            // Controls are scanned, shown or hidden and bound before the hierarchy is wired, so
            // BindHierarchicalEvents can disable the fully built container when the parent has no
            // value yet.
            BindAndBuild();
            // Does nothing when parentParameter is null, which leaves the field as a top-level
            // parameter that is always enabled.
            BindHierarchicalEvents(parentParameter);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the parameter value.
        /// </summary>
        public List<ClientParameterIndividualValue> ParameterValue
        {
            // Returns the live shared list, not a copy; callers that add or remove entries change
            // the parameter's value.
            get { return parameterValue; }
        }

        /// <summary>
        ///     Gets the client field value.
        /// </summary>
        public ClientParameterField ClientFieldValue
        {
            get { return ClientParameterFieldValue; }
        }

        #endregion

        #region parameter value set public

        /// <summary>
        ///     Sets the the parameter value.
        /// </summary>
        public void SetTheParameterValue()
        {
            // Rebuilds parameterValue from the controls. EnableAllowMultipleValue chooses between
            // the selected list view and the single entry fields, and DiscreteOrRangeKind chooses
            // how they are read. For example, a multiple-value DiscreteAndRangeValue field reads
            // every row of SelectedListView, treating rows with extra columns as ranges. A
            // single-value DiscreteAndRangeValue field matches none of the branches, so its list
            // is passed on unchanged.
            if (ClientParameterFieldValue == null)
            {
                return;
            }

            if (ClientParameterFieldValue.EnableAllowMultipleValue)
            {
                // Mixed lists hold both one-column discrete rows and six-column range rows;
                // Control_Leave_Multi_DiscreteAndRange_Set tells them apart by column count.
                if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteAndRangeValue)
                {
                    // If the panel had no selected list view, the current parameterValue is kept
                    // as it is rather than cleared.
                    if (SelectedListView != null)
                    {
                        // multiple values which can be a combination of single values and range/multiple values
                        Control_Leave_Multi_DiscreteAndRange_Set(SelectedListView);
                    }
                }
                else if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                {
                    if (SelectedListView != null)
                    {
                        // multiple values which are single values
                        Control_Leave_Multi_Discrete_Set(SelectedListView);
                    }
                }
                else
                {
                    // Pure range lists: every row is expected to carry the raw start and end
                    // values in columns four and five.
                    if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.RangeValue)
                    {
                        if (SelectedListView != null)
                        {
                            // multiple values which are ranges
                            Control_Leave_Multi_Range_Set(SelectedListView);
                        }
                    }
                }
            }

            // In single-value mode the value comes from the entry fields and never from the list
            // views.
            if (!ClientParameterFieldValue.EnableAllowMultipleValue)
            {
                if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                {
                    // The discrete field may be a text box, date picker or check box;
                    // Control_Leave_Single_Discrete_Set handles a check box separately.
                    if (DiscreteField != null)
                    {
                        // single discrete value
                        Control_Leave_Single_Discrete_Set(DiscreteField);
                    }
                }
                else
                {
                    if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.RangeValue)
                    {
                        // Both ends are required because the single range value joins the start
                        // text and the end text into one string.
                        if (RangeStartField != null &&
                            RangeField != null)
                        {
                            // single range value
                            Control_Leave_Single_Range_Set();
                        }
                    }
                }
            }

            // Runs on every path, including the ones where no branch above rebuilt the list, so
            // the helper always receives the current list.
            SetParameterHelper.CheckIfDefaultClientParameterValue(parameterValue);
        }

        #endregion

        #region Private Methods

        #region Hierarchical Events

        /// <summary>
        /// Subscribes to the parent's change event and sets the starting enabled state. Removing
        /// the handler before adding it keeps exactly one subscription even if this is called twice
        /// with the same parent.
        /// </summary>
        private void BindHierarchicalEvents(ClientParameterField parentParameter)
        {
            if (parentParameter == null)
            {
                return;
            }

            parentParameter.ValueChanged -= parentParameter_ValueChanged;
            parentParameter.ValueChanged += parentParameter_ValueChanged;
            // With no parent value yet, the panel starts disabled and becomes enabled only when
            // SetParentParameterFieldValues finds a value.
            container.Enabled = parentParameter.IsParameterValueSet();
            SetHierarchicalOrder(parentParameter);
        }

        /// <summary>
        /// Places this field one level below its parent; the parent's order is read once, here, at
        /// construction.
        /// </summary>
        private void SetHierarchicalOrder(ClientParameterField parentParameter)
        {
            if (parentParameter == null ||
                ClientParameterFieldValue == null)
            {
                return;
            }

            // Example: a parent with HierarchicalGroupOrder 2 gives this field order 3, and its
            // own child would get 4.
            ClientParameterFieldValue.HierarchicalGroupOrder = parentParameter.HierarchicalGroupOrder + 1;
        }

        /// <summary>
        /// Runs when the parent's value changes. The steps depend on their order: the parent's
        /// single entry fields are cleared first, then this field's own controls. Next the parent
        /// rebuilds its value list from its controls, the hierarchical query for this field is
        /// rebuilt from the parent, and finally this field raises its own ValueChanged so that any
        /// child of this field repeats the cascade.
        /// </summary>
        private void parentParameter_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ClearParameterFieldValues(sender);
                ClearControlSelectedValues();
                SetParentParameterFieldValues();
                SetParameterHelper.SetHierarchicalWhereSql(ClientParameterFieldValue, sender as ClientParameterField);
                ClientParameterFieldValue.DoValueChanged();
            }
            catch (Exception)
            {
                // throw; with no operand rethrows the same exception with its original stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Acts on the sender's (the parent's) GUI, not on this one. Passing false clears the
        /// parent's single entry fields only when the parent allows multiple values; its value then
        /// lives in its selected list view, so the read that follows still finds it.
        /// </summary>
        private void ClearParameterFieldValues(object sender)
        {
            if (sender == null)
            {
                return;
            }

            var clientParameter = sender as ClientParameterField;
            if (clientParameter == null ||
                clientParameter.GuiParameterField == null)
            {
                return;
            }

            clientParameter.GuiParameterField.ClearSingleControls(false);
        }

        /// <summary>
        /// Empties the selected list and all single entry controls of this field, whatever its
        /// mode, because values chosen under the old parent value no longer apply.
        /// </summary>
        private void ClearControlSelectedValues()
        {
            if (SelectedListView != null)
            {
                SelectedListView.Items.Clear();
            }

            // always clear values
            ClearSingleControls(true);
        }

        /// <summary>
        /// With alwaysClear false, a single-value field keeps its entries, since for such a field
        /// those entries are the value itself. A multiple-value field, or any call with true, has
        /// its text, combo selection and search box cleared.
        /// </summary>
        private void ClearSingleControls(bool alwaysClear)
        {
            if (!alwaysClear &&
                !ClientParameterFieldValue.EnableAllowMultipleValue)
            {
                return;
            }

            if (DiscreteField != null)
            {
                DiscreteField.Text = string.Empty;
            }

            // Text and SelectedItem are both reset, so neither a typed value nor a picked default
            // stays visible.
            if (DiscreteFieldDefault != null)
            {
                DiscreteFieldDefault.Text = string.Empty;
                DiscreteFieldDefault.SelectedItem = null;
                // a default list that is not looked up is never filled again, so only a looked-up list is cleared
                if (ClientParameterFieldValue.IsDynamic)
                {
                    DiscreteFieldDefault.Items.Clear();
                }
            }

            if (ComboBoxDynamicDiscreteSingle != null)
            {
                ComboBoxDynamicDiscreteSingle.Text = string.Empty;
                ComboBoxDynamicDiscreteSingle.SelectedItem = null;
                if (ClientParameterFieldValue.IsDynamic)
                {
                    ComboBoxDynamicDiscreteSingle.Items.Clear();
                }
            }

            // The search result box is emptied as well, so a stale lookup result cannot be added
            // to the list after the parent changes.
            if (TextBoxDiscreteSearchValueSelected != null)
            {
                TextBoxDiscreteSearchValueSelected.Clear();
            }
        }

        /// <summary>
        /// Refreshes the parent's value list from its controls and then enables or disables this
        /// panel accordingly. Does nothing when there is no parent, when the parent has no GUI
        /// object, or when this field has no client parameter.
        /// </summary>
        private void SetParentParameterFieldValues()
        {
            if (ParentParameterFieldValue == null ||
                ParentParameterFieldValue.GuiParameterField == null ||
                ClientParameterFieldValue == null)
            {
                return;
            }

            // have to set the parent parameter value first (as it may have control values to be read)
            ParentParameterFieldValue.GuiParameterField.SetTheParameterValue();
            // Re-evaluated after the refresh above. Example: if the parent's selected list was
            // just emptied, this panel becomes disabled until the parent has a value again.
            container.Enabled = ParentParameterFieldValue.IsParameterValueSet();
        }

        #endregion

        #region Range Validation

        /// <summary>
        /// Checks that the end is not before the start. As a side effect it reloads
        /// RangeBoundTypeClientRangeStart and RangeBoundTypeClientRangeTo from the check boxes, and
        /// both callers read those fields straight afterwards. Equal ends count as valid. An open
        /// bound on either side skips the comparison, and any exception yields false.
        /// </summary>
        private bool RangeIsValid(string startValue, string endValue)
        {
            try
            {
                SetRangeBoundTypes();
                // An open end has no value to compare, so any range with an open start or an open
                // end is accepted.
                if ((RangeBoundTypeClientRangeStart == RangeBoundTypeClient.NoBound) ||
                    (RangeBoundTypeClientRangeTo == RangeBoundTypeClient.NoBound))
                {
                    //  no need to continue validation
                    // unable to validate if one has no bounds;
                    return true;
                }

                switch (ClientParameterFieldValue.ParameterValueType)
                {
                    case ParameterValueKindClient.StringParameter:
                        if (startValue == null ||
                            endValue == null)
                        {
                            return false;
                        }

                        // Ordinal comparison of char codes, so "apple" to "banana" passes, but
                        // "10" to "9" fails because '1' sorts before '9', and uppercase letters
                        // sort before lowercase ones.
                        return string.CompareOrdinal(endValue, startValue) >= 0;
                    case ParameterValueKindClient.NumberParameter:
                        // Numbers are parsed with the current culture; a failed parse leaves 0.
                        // Example: "10" to "9.5" gives 9.5 >= 10, which is false, while "abc" to
                        // "5" compares 0 with 5 and passes.
                        double startNumberValue;
                        double.TryParse(startValue, out startNumberValue);
                        double endNumberValue;
                        double.TryParse(endValue, out endNumberValue);
                        return endNumberValue >= startNumberValue;
                    case ParameterValueKindClient.CurrencyParameter:
                        double startCurrencyValue;
                        double.TryParse(startValue, out startCurrencyValue);
                        double endCurrencyValue;
                        double.TryParse(endValue, out endCurrencyValue);
                        return endCurrencyValue >= startCurrencyValue;
                    // Both ends must parse as dates or the range is rejected; the full DateTime
                    // values are compared, including any time part.
                    case ParameterValueKindClient.DateParameter:
                        DateTime startDateValue;
                        if (DateTime.TryParse(startValue, out startDateValue))
                        {
                            DateTime endDateValue;
                            if (DateTime.TryParse(endValue, out endDateValue))
                            {
                                return DateTime.Compare(endDateValue, startDateValue) >= 0;
                            }
                        }

                        return false;
                    case ParameterValueKindClient.DateTimeParameter:
                        DateTime startDateTimeValue;
                        if (DateTime.TryParse(startValue, out startDateTimeValue))
                        {
                            DateTime endDateTimeValue;
                            if (DateTime.TryParse(endValue, out endDateTimeValue))
                            {
                                return DateTime.Compare(endDateTimeValue, startDateTimeValue) >= 0;
                            }
                        }

                        return false;
                    // Time strings are parsed as DateTime values; a time-only string receives the
                    // same current date on both ends, so in effect only the times are compared.
                    case ParameterValueKindClient.TimeParameter:
                        DateTime startTimeValue;
                        if (DateTime.TryParse(startValue, out startTimeValue))
                        {
                            DateTime endTimeValue;
                            if (DateTime.TryParse(endValue, out endTimeValue))
                            {
                                return DateTime.Compare(endTimeValue, startTimeValue) >= 0;
                            }
                        }

                        return false;
                    // Any other value type is never accepted as a range.
                    default:
                        return false;
                }
            }
            catch
            {
                // Any exception during the checks makes the range invalid rather than letting it
                // reach the caller.
                return false;
            }
        }

        #endregion

        #region Form Specific Code

        #region Bind Controls/Containers( Methods )

        /// <summary>
        /// Without a client parameter no controls are bound, and every later event handler that
        /// reads ClientParameterFieldValue would have nothing to work with.
        /// </summary>
        private void BindAndBuild()
        {
            if (ClientParameterFieldValue == null)
            {
                return;
            }

            BuildUserInterface();
        }

        /// <summary>
        /// Collects the panel's controls, binds them, then adjusts the layout. The layout step
        /// comes last because AdjustRangeControlWhereVisible moves only controls that the binding
        /// step left visible.
        /// </summary>
        private void BuildUserInterface()
        {
            if (FieldControlsDictionary == null)
            {
                FieldControlsDictionary = new Dictionary<string, Control>();
            }

            // Emptied first so a rebuild cannot keep controls from an earlier scan.
            FieldControlsDictionary.Clear();
            // The panel and the empty dictionary are handed to
            // GuiGeneratorHelper.GetFieldControls; BindContainerEvents then works from whatever
            // entries are in the dictionary.
            GuiGeneratorHelper.GetFieldControls(container, FieldControlsDictionary);
            BindContainerEvents();
            AdjustUserInterfaceLayout();
        }

        private void AdjustUserInterfaceLayout()
        {
            AdjustRangePanelLayout();
        }

        /// <summary>
        /// Applies only to the two range kinds. When custom values are not allowed, the range area
        /// is pulled up by 42 pixels. When the field is neither dynamic nor has defaults, its
        /// visible controls move up another 25 pixels. Example: a non-dynamic range field with no
        /// defaults and no custom values is shortened by 67 pixels.
        /// </summary>
        private void AdjustRangePanelLayout()
        {
            if ((ClientParameterFieldValue.DiscreteOrRangeKind != DiscreteOrRangeKindClient.DiscreteAndRangeValue) &&
                (ClientParameterFieldValue.DiscreteOrRangeKind != DiscreteOrRangeKindClient.RangeValue))
            {
                return;
            }

            if (!ClientParameterFieldValue.AllowCustomValues)
            {
                AdjustRangeControls();
            }

            if (!ClientParameterFieldValue.IsDynamic && !ClientParameterFieldValue.HasDefaults())
            {
                AdjustRangeControlWhereVisible();
            }
        }

        /// <summary>
        /// For each control the order is: keep a typed reference, decide visibility, attach
        /// handlers, decide enabled state. Defaults and list view layout come after the loop
        /// because they need combo items added during SetVisibility, handlers attached during
        /// SetControlEvents, and the Visible flags the loop has settled.
        /// </summary>
        private void BindContainerEvents()
        {
            if (container == null)
            {
                return;
            }

            foreach (KeyValuePair<string, Control> fieldControl in FieldControlsDictionary)
            {
                string key = fieldControl.Key;
                Control control = fieldControl.Value;
                // A Tag that is not a string becomes null; each helper below returns early on a
                // null or empty tag.
                var controlTag = control.Tag as string;

                // Runs before the visibility rules so the typed references exist for the layout
                // and default steps that follow the loop.
                SetSpecificControls(key, controlTag, control);

                SetVisibility(controlTag, control);
                SetControlEvents(controlTag, control);
                SetControlEnabled(controlTag, control);
            }

            // SetControlDefaults selects first items, which fires the combo handlers attached in
            // the loop and fills the matching entry fields.
            SetControlDefaults();
            // SetListViews must run after visibility is settled, since it hides and moves controls
            // based on AvailableListView.Visible.
            SetListViews();
        }

        /// <summary>
        ///     Set's the specific controls
        /// </summary>
        /// <param name="controlName">
        ///     the control name
        /// </param>
        /// <param name="tagString">
        ///     the control tag string
        /// </param>
        /// <param name="control">
        ///     the control
        /// </param>
        private void SetSpecificControls(string controlName, string tagString, Control control)
        {
            // Stores typed references by substring match: first on the control's Name, then on its
            // Tag. There is no else between the checks, so one control can match several constants
            // and be stored in several fields. An 'as' cast to a type the control does not have
            // stores null.
            if (string.IsNullOrEmpty(controlName) ||
                control == null)
            {
                return;
            }

            // The name is read from the control itself; the dictionary key is only checked for
            // being non-empty.
            string name = control.Name;

            if (name.Contains(FormControlConstants.NAME_ListViewMultipleAvailable))
            {
                AvailableListView = control as ListView;
            }

            if (name.Contains(FormControlConstants.NAME_ListViewMultipleSelectedName))
            {
                SelectedListView = control as ListView;
            }

            if (name.Contains(FormControlConstants.NAME_grpBoxStart))
            {
                StartOfRangeGroupBox = control as GroupBox;
            }

            if (name.Contains(FormControlConstants.NAME_grpBoxEnd))
            {
                EndOfRangeGroupBox = control as GroupBox;
            }

            // Controls without a tag string are matched by name only.
            if (string.IsNullOrEmpty(tagString))
            {
                return;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_LabelListViewMultipleAvailable))
            {
                LblAvailableListView = control as Label;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_LabelListViewMultipleSelected))
            {
                LblSelectedListView = control as Label;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ButtonAddListView))
            {
                BtnAddListView = control as Button;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ButtonAddAllListView))
            {
                BtnAddAllListView = control as Button;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ButtonRemove))
            {
                BtnRemove = control as Button;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ButtonRemoveAll))
            {
                BtnRemoveAll = control as Button;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_AddRangeButton))
            {
                AddRangeButton = control as Button;
            }

            // Typing in the discrete field raises a value change for single-value fields, and
            // pressing Delete clears the entry controls; -= before += keeps one handler of each
            // kind.
            if (tagString.Contains(FormControlConstants.TAG_NAME_DiscreteFieldValue))
            {
                DiscreteField = control;
                DiscreteField.TextChanged -= DiscreteField_TextChanged;
                DiscreteField.TextChanged += DiscreteField_TextChanged;
                DiscreteField.KeyDown -= Control_KeyDown;
                DiscreteField.KeyDown += Control_KeyDown;
            }

            // The start field keeps only the Delete-key handler; range values are reported when
            // they are added to the list or read by SetTheParameterValue, not on every keystroke.
            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeStartFieldValue))
            {
                RangeStartField = control;
                RangeStartField.KeyDown -= Control_KeyDown;
                RangeStartField.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeToFieldValue))
            {
                RangeField = control;
                RangeField.KeyDown -= Control_KeyDown;
                RangeField.KeyDown += Control_KeyDown;
            }

            // Default-value combo boxes also get the Delete-key handler, so Delete inside them
            // clears all single entry controls.
            if (tagString.Contains(FormControlConstants.TAG_NAME_DiscreteFieldValueList))
            {
                DiscreteFieldDefault = control as ComboBox;
                DiscreteFieldDefault.KeyDown -= Control_KeyDown;
                DiscreteFieldDefault.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeStartFieldValueList))
            {
                RangeStartFieldDefault = control as ComboBox;
                RangeStartFieldDefault.KeyDown -= Control_KeyDown;
                RangeStartFieldDefault.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeToFieldValueList))
            {
                RangeFieldDefault = control as ComboBox;
                RangeFieldDefault.KeyDown -= Control_KeyDown;
                RangeFieldDefault.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeStartCheckBoxIncludeFieldType))
            {
                ChkRangeStartInclude = control as CheckBox;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeStartCheckBoxNoLowerFieldType))
            {
                ChkRangeStartNoLower = control as CheckBox;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeToCheckBoxIncludeFieldType))
            {
                ChkRangeToInclude = control as CheckBox;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_RangeToCheckBoxNoUpperFieldType))
            {
                ChkRangeToNoUpper = control as CheckBox;
            }

            // The search result box shares the discrete TextChanged handler, so a lookup result
            // filled in by btnDynamicSearchDiscrete_Click counts as a value change for a
            // single-value field.
            if (tagString.Contains(FormControlConstants.TAG_NAME_TextBoxDiscreteSearchValueSelected))
            {
                TextBoxDiscreteSearchValueSelected = control as TextBox;
                TextBoxDiscreteSearchValueSelected.TextChanged -= DiscreteField_TextChanged;
                TextBoxDiscreteSearchValueSelected.TextChanged += DiscreteField_TextChanged;
                TextBoxDiscreteSearchValueSelected.KeyDown -= Control_KeyDown;
                TextBoxDiscreteSearchValueSelected.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ComboBoxDynamicDiscreteSingle))
            {
                ComboBoxDynamicDiscreteSingle = control as ComboBox;
                ComboBoxDynamicDiscreteSingle.KeyDown -= Control_KeyDown;
                ComboBoxDynamicDiscreteSingle.KeyDown += Control_KeyDown;
            }

            if (tagString.Contains(FormControlConstants.TAG_NAME_ButtonSearchDynamicSingleDiscrete))
            {
                ButtonSearchDynamicSingleDiscrete = control as Button;
            }
        }

        #region DiscreteField

        /// <summary>
        /// Only single-value fields report a change on each keystroke. In multiple-value mode the
        /// value is the selected list, which reports its own changes through
        /// SelectedListViewItemsChanged.
        /// </summary>
        private void DiscreteField_TextChanged(object sender, EventArgs e)
        {
            if (ClientParameterFieldValue == null)
            {
                return;
            }

            if (!ClientParameterFieldValue.EnableAllowMultipleValue)
            {
                ClientParameterFieldValue.DoValueChanged();
            }
        }

        #endregion

        /// <summary>
        ///     Set's the control visibility
        /// </summary>
        /// <param name="visibleNames">
        ///     the control tags to use when determining visibility
        /// </param>
        /// <param name="control">
        ///     the control to determine whether it should be visible
        /// </param>
        private void SetVisibility(string visibleNames, Control control)
        {
            // Applies every visibility rule whose constant appears in the control's tag. Each rule
            // either hides the control or keeps its current state; none turns a hidden control
            // back on. So a tag with several constants acts as an AND, and a control is shown only
            // if every matching rule allows it.
            if (string.IsNullOrEmpty(visibleNames) ||
                control == null)
            {
                return;
            }

            // Discrete list controls stay visible only in multiple-value mode and only when the
            // kind is not pure range.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_DiscreteMultipleParameter))
            {
                if (ClientParameterFieldValue.EnableAllowMultipleValue)
                {
                    if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.RangeValue)
                    {
                        control.Visible = false;
                    }
                }
                else
                {
                    control.Visible = false;
                }
            }

            // Range list controls stay visible only in multiple-value mode and only when the kind
            // is not pure discrete.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_RangeMultipleParameter))
            {
                if (ClientParameterFieldValue.EnableAllowMultipleValue)
                {
                    if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                    {
                        control.Visible = false;
                    }
                }
                else
                {
                    control.Visible = false;
                }
            }

            if (visibleNames.Contains(FormControlConstants.VISIBLE_MultiParameter))
            {
                control.Visible = control.Visible && ClientParameterFieldValue.EnableAllowMultipleValue;
            }

            // Shown only for single-value fields that also do not allow custom values.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_AllowCustomValuesANDAllowMultipleIsFalse))
            {
                control.Visible = control.Visible && !ClientParameterFieldValue.EnableAllowMultipleValue &&
                                  !ClientParameterFieldValue.AllowCustomValues;
            }

            if (visibleNames.Contains(FormControlConstants.VISIBLE_AllowMultipleIsFalse))
            {
                control.Visible = control.Visible && !ClientParameterFieldValue.EnableAllowMultipleValue;
            }

            if (visibleNames.Contains(FormControlConstants.VISIBLE_DiscreteDynamicParameter))
            {
                control.Visible = control.Visible && ClientParameterFieldValue.IsDynamic;
            }

            // Shown only for dynamic fields whose kind includes discrete values.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_DiscreteAndDynamicParameter))
            {
                control.Visible = control.Visible && ClientParameterFieldValue.IsDynamic &&
                                  ((ClientParameterFieldValue.DiscreteOrRangeKind ==
                                    DiscreteOrRangeKindClient.DiscreteAndRangeValue) ||
                                   (ClientParameterFieldValue.DiscreteOrRangeKind ==
                                    DiscreteOrRangeKindClient.DiscreteValue));
            }

            // Shown only for dynamic fields whose kind includes ranges.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_RangeDynamicParameter))
            {
                if (ClientParameterFieldValue.IsDynamic)
                {
                    if (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                    {
                        control.Visible = false;
                    }
                }
                else
                {
                    control.Visible = false;
                }
            }

            // For non-dynamic fields the control is hidden unless defaults exist, and a
            // still-visible combo box is filled from DefaultValueList here. This is the only place
            // static defaults reach the combos, and SetControlDefaults later selects the first
            // one. Dynamic fields are left untouched; their items come from the search buttons.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_HasDefaultListParameter))
            {
                if (!ClientParameterFieldValue.IsDynamic)
                {
                    control.Visible = control.Visible && ClientParameterFieldValue.HasDefaults();
                    if (control.Visible)
                    {
                        var comboBox = control as ComboBox;
                        if (comboBox != null)
                        {
                            AddComboBoxItems(comboBox, ClientParameterFieldValue.DefaultValueList);
                        }
                    }
                }
            }

            // Hides the control whenever the field is dynamic.
            if (visibleNames.Contains(FormControlConstants.NOT_VISIBLE_IsDynamicParameter))
            {
                if (ClientParameterFieldValue.IsDynamic)
                {
                    control.Visible = false;
                    if (control.Visible)
                    {
                        var comboBox = control as ComboBox;
                        if (comboBox != null)
                        {
                            AddComboBoxItems(comboBox, ClientParameterFieldValue.DefaultValueList);
                        }
                    }
                }
            }

            // Leaves the control as it is only for dynamic, single-value, pure discrete fields and
            // hides it in every other case.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_DynamicDiscreteSingleParameter))
            {
                if (ClientParameterFieldValue.IsDynamic &&
                    (!ClientParameterFieldValue.EnableAllowMultipleValue) &&
                    (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue))
                {
                    control.Visible = control.Visible;
                }
                else
                {
                    control.Visible = false;
                }
            }

            // The same condition as the previous rule, written as its negation: anything other
            // than a dynamic, single-value, pure discrete field hides the control.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_DiscreteDynamicSingleParameter))
            {
                if (!ClientParameterFieldValue.IsDynamic ||
                    (ClientParameterFieldValue.DiscreteOrRangeKind != DiscreteOrRangeKindClient.DiscreteValue) ||
                    ClientParameterFieldValue.EnableAllowMultipleValue)
                {
                    control.Visible = false;
                }
            }

            // Visible only for the two range kinds, and only when custom values are allowed.
            if (visibleNames.Contains(FormControlConstants.VISIBLE_RangeAllowCustom))
            {
                if ((ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.RangeValue) ||
                    (ClientParameterFieldValue.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteAndRangeValue))
                {
                    if (!ClientParameterFieldValue.AllowCustomValues)
                    {
                        control.Visible = false;
                    }
                }
                else
                {
                    control.Visible = false;
                }
            }

            if (visibleNames.Contains(FormControlConstants.NOT_VISIBLE_DoesNotAllowCustomValuesParameter))
            {
                if (!ClientParameterFieldValue.AllowCustomValues)
                {
                    control.Visible = false;
                }
            }
        }

        /// <summary>
        /// Moves the four bound check boxes and the add-range button up by 42 pixels and makes both
        /// group boxes and the end group's parent panel 42 pixels shorter. Example: a check box at
        /// Y=100 ends at Y=58. Any reference that was not found is skipped.
        /// </summary>
        private void AdjustRangeControls()
        {
            var adjustByValue = new Point(0, -42);
            var adjustSizeValue = new Size(0, -42);
            AdjustControlLocation(ChkRangeStartInclude, adjustByValue);
            AdjustControlLocation(ChkRangeStartNoLower, adjustByValue);
            AdjustControlLocation(ChkRangeToInclude, adjustByValue);
            AdjustControlLocation(ChkRangeToNoUpper, adjustByValue);
            AdjustControlLocation(AddRangeButton, adjustByValue);
            AdjustControlSize(StartOfRangeGroupBox, adjustSizeValue);
            AdjustControlSize(EndOfRangeGroupBox, adjustSizeValue);
            // Only the end group box's parent is shrunk, and only when that parent is a Panel.
            AdjustControlParentSize(EndOfRangeGroupBox, adjustSizeValue);
        }

        /// <summary>
        /// Moves every currently visible child of both range group boxes up 25 pixels; hidden
        /// children keep their positions. The add button, both group boxes and the end group's
        /// parent panel then change by the same 25 pixels.
        /// </summary>
        private void AdjustRangeControlWhereVisible()
        {
            var adjustByValue = new Point(0, -25);
            var adjustSizeValue = new Size(0, -25);
            if (StartOfRangeGroupBox != null)
            {
                foreach (Control control in StartOfRangeGroupBox.Controls)
                {
                    if (control.Visible)
                    {
                        AdjustControlLocation(control, adjustByValue);
                    }
                }
            }

            if (EndOfRangeGroupBox != null)
            {
                foreach (Control control in EndOfRangeGroupBox.Controls)
                {
                    if (control.Visible)
                    {
                        AdjustControlLocation(control, adjustByValue);
                    }
                }
            }

            AdjustControlLocation(AddRangeButton, adjustByValue);
            AdjustControlSize(StartOfRangeGroupBox, adjustSizeValue);
            AdjustControlSize(EndOfRangeGroupBox, adjustSizeValue);
            AdjustControlParentSize(EndOfRangeGroupBox, adjustSizeValue);
        }

        /// <summary>
        /// Location returns a copy of the Point struct, so the copy is shifted and assigned back;
        /// changing the copy alone would not move the control. A null control is ignored.
        /// </summary>
        private void AdjustControlLocation(Control aControl, Point adjustByValue)
        {
            if (aControl == null)
            {
                return;
            }

            Point newLocation = aControl.Location;
            newLocation.X += adjustByValue.X;
            newLocation.Y += adjustByValue.Y;
            aControl.Location = newLocation;
        }

        /// <summary>
        /// The same copy-modify-assign pattern as above, applied to the Size struct; negative
        /// offsets shrink the control.
        /// </summary>
        private void AdjustControlSize(Control aControl, Size adjustSize)
        {
            if (aControl == null)
            {
                return;
            }

            Size newSize = aControl.Size;
            newSize.Width += adjustSize.Width;
            newSize.Height += adjustSize.Height;
            aControl.Size = newSize;
        }

        /// <summary>
        /// Resizes the control's parent, but only when that parent is a Panel; any other container
        /// is left alone.
        /// </summary>
        private void AdjustControlParentSize(Control aControl, Size adjustSize)
        {
            if (aControl == null)
            {
                return;
            }

            var panelControl = aControl.Parent as Panel;
            if (panelControl != null)
            {
                AdjustControlSize(panelControl, adjustSize);
            }
        }

        /// <summary>
        /// Formats default values to match the field's type before adding them. The strings are
        /// later parsed back by the SelectedValueChanged handlers, so both sides use the current
        /// culture.
        /// </summary>
        private void AddComboBoxItems(ComboBox comboBox, IEnumerable<string> defaultList)
        {
            switch (ClientParameterFieldValue.ParameterValueType)
            {
                case ParameterValueKindClient.DateParameter:
                    AddComboBoxDateItems(comboBox, defaultList);
                    break;
                case ParameterValueKindClient.DateTimeParameter:
                    AddComboBoxDateTimeItems(comboBox, defaultList);
                    break;
                case ParameterValueKindClient.TimeParameter:
                    AddComboBoxTimeItems(comboBox, defaultList);
                    break;
                default:
                    AddComboBoxDefaultItems(comboBox, defaultList);
                    break;
            }
        }

        /// <summary>
        /// Entries that do not parse as dates are dropped; the rest are shown as the current
        /// culture's short date with the time part removed.
        /// </summary>
        private void AddComboBoxDateItems(ComboBox comboBox, IEnumerable<string> defaultList)
        {
            foreach (string item in defaultList)
            {
                DateTime dateItem;
                if (DateTime.TryParse(item, out dateItem))
                {
                    string dateOnlyString = dateItem.Date.ToShortDateString();
                    comboBox.Items.Add(dateOnlyString);
                }
            }
        }

        /// <summary>
        /// Unparsable entries are dropped; the rest are written back with the current culture's
        /// full date and time pattern.
        /// </summary>
        private void AddComboBoxDateTimeItems(ComboBox comboBox, IEnumerable<string> defaultList)
        {
            foreach (string item in defaultList)
            {
                DateTime dateItem;
                if (DateTime.TryParse(item, out dateItem))
                {
                    string dateTimeString = dateItem.ToString(CultureInfo.CurrentCulture);
                    comboBox.Items.Add(dateTimeString);
                }
            }
        }

        /// <summary>
        /// Keeps only the time of day, printed in TimeSpan's default form such as "14:30:00";
        /// unparsable entries are dropped.
        /// </summary>
        private void AddComboBoxTimeItems(ComboBox comboBox, IEnumerable<string> defaultList)
        {
            foreach (string item in defaultList)
            {
                DateTime dateItem;
                if (DateTime.TryParse(item, out dateItem))
                {
                    string timeOnlyString = dateItem.TimeOfDay.ToString();
                    comboBox.Items.Add(timeOnlyString);
                }
            }
        }

        /// <summary>
        /// Other value types are added exactly as given, with no parsing or filtering.
        /// </summary>
        private void AddComboBoxDefaultItems(ComboBox comboBox, IEnumerable<string> defaultList)
        {
            foreach (string item in defaultList)
            {
                comboBox.Items.Add(item);
            }
        }

        /// <summary>
        /// Like SetVisibility, these rules only ever disable a control; none re-enables one.
        /// </summary>
        private void SetControlEnabled(string enabledNames, Control control)
        {
            if (string.IsNullOrEmpty(enabledNames) ||
                control == null)
            {
                return;
            }

            if (enabledNames.Contains(FormControlConstants.ENABLED_ForCustomValuesOnly))
            {
                if (!ClientParameterFieldValue.AllowCustomValues)
                {
                    control.Enabled = false;
                }
            }

            // A missing or empty default list disables the control, so it cannot be used when no
            // defaults exist.
            if (enabledNames.Contains(FormControlConstants.NOT_ENABLED_DoesNotHaveDefaultList))
            {
                if (ClientParameterFieldValue == null ||
                    ClientParameterFieldValue.DefaultValueList == null ||
                    ClientParameterFieldValue.DefaultValueList.Count <= 0)
                {
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Preselects the first item of each default combo that has items. Because the loop has
        /// already attached the SelectedValueChanged handlers, this also copies that default into
        /// the matching entry field. The available list view is then filled with static discrete
        /// defaults.
        /// </summary>
        private void SetControlDefaults()
        {
            if (DiscreteFieldDefault != null && DiscreteFieldDefault.Items.Count > 0)
            {
                DiscreteFieldDefault.SelectedItem = DiscreteFieldDefault.Items[0];
            }

            if (RangeStartFieldDefault != null && RangeStartFieldDefault.Items.Count > 0)
            {
                RangeStartFieldDefault.SelectedItem = RangeStartFieldDefault.Items[0];
            }

            if (RangeFieldDefault != null && RangeFieldDefault.Items.Count > 0)
            {
                RangeFieldDefault.SelectedItem = RangeFieldDefault.Items[0];
            }

            PopulateAvailableListViewDefaults();
        }

        /// <summary>
        /// When the available list is hidden or disabled, it is hidden together with its add
        /// buttons and label. The selected list then takes its place, the selected label moves to
        /// where the available label was, and the remove buttons move by the same offset as the
        /// list. Example: available at (12,30) and selected at (212,30) give an offset of (-200,0),
        /// so a remove button at (400,60) ends at (200,60).
        /// </summary>
        private void SetListViews()
        {
            if (AvailableListView == null)
            {
                return;
            }

            if (!AvailableListView.Enabled || !AvailableListView.Visible)
            {
                AvailableListView.Visible = false;
                if (BtnAddListView != null)
                {
                    BtnAddListView.Visible = false;
                }

                if (BtnAddAllListView != null)
                {
                    BtnAddAllListView.Visible = false;
                }

                if (LblAvailableListView != null)
                {
                    LblAvailableListView.Visible = false;
                }

                if (SelectedListView != null)
                {
                    // The offset is taken before SelectedListView is moved; computed afterwards it
                    // would always be zero.
                    var shiftDifference =
                        new Point(
                            (AvailableListView.Location.X - SelectedListView.Location.X),
                            (AvailableListView.Location.Y - SelectedListView.Location.Y));
                    SelectedListView.Location = AvailableListView.Location;
                    if (LblSelectedListView != null)
                    {
                        // Without an available-list label the selected label keeps its own
                        // position.
                        LblSelectedListView.Location = LblAvailableListView != null
                            ? LblAvailableListView.Location
                            : LblSelectedListView.Location;
                    }

                    if (BtnRemove != null)
                    {
                        AdjustControlLocation(BtnRemove, shiftDifference);
                    }

                    if (BtnRemoveAll != null)
                    {
                        AdjustControlLocation(BtnRemoveAll, shiftDifference);
                    }
                }
            }
        }

        /// <summary>
        /// Without an available list view there is nothing to fill.
        /// </summary>
        private void PopulateAvailableListViewDefaults()
        {
            if (AvailableListView == null)
            {
                return;
            }

            // discrete multi
            PopulateAvailableListViewDiscreteMulti();
        }

        /// <summary>
        /// Fills the available list with the raw default strings, with none of the date formatting
        /// used for combo boxes. This happens only when its tag requests it and the field has
        /// defaults, is not dynamic, allows multiple values and is a discrete or mixed kind.
        /// </summary>
        private void PopulateAvailableListViewDiscreteMulti()
        {
            var tag = string.Empty;
            if (AvailableListView.Tag != null)
            {
                tag = AvailableListView.Tag as string;
            }

            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            if (tag.Contains(FormControlConstants.SETUP_PopulateListView))
            {
                if (ClientParameterFieldValue.HasDefaults())
                {
                    if (!ClientParameterFieldValue.IsDynamic)
                    {
                        if (ClientParameterFieldValue.EnableAllowMultipleValue)
                        {
                            if ((ClientParameterFieldValue.DiscreteOrRangeKind ==
                                 DiscreteOrRangeKindClient.DiscreteAndRangeValue) ||
                                (ClientParameterFieldValue.DiscreteOrRangeKind ==
                                 DiscreteOrRangeKindClient.DiscreteValue))
                            {
                                foreach (string item in ClientParameterFieldValue.DefaultValueList)
                                {
                                    AvailableListView.Items.Add(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Numeric and currency fields get the key filter; all other value types get no input
        /// restriction.
        /// </summary>
        private void BindSpecificControl(Control control)
        {
            if (ClientParameterFieldValue == null)
            {
                return;
            }

            switch (ClientParameterFieldValue.ParameterValueType)
            {
                case ParameterValueKindClient.NumberParameter:
                    control.KeyPress -= NumericBox_KeyPress;
                    control.KeyPress += NumericBox_KeyPress;
                    break;
                case ParameterValueKindClient.CurrencyParameter:
                    control.KeyPress -= NumericBox_KeyPress;
                    control.KeyPress += NumericBox_KeyPress;
                    break;
            }
        }

        /// <summary>
        /// Attaches one handler for each event constant found in the tag; -= before += keeps a
        /// single subscription even if binding runs again. In the combo, check box and button
        /// blocks, a control of the wrong type ends the method at once, so any later constants in
        /// the same tag are not processed for it.
        /// </summary>
        private void SetControlEvents(string eventNames, Control control)
        {
            if (control == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(eventNames))
            {
                return;
            }

            // The leave-set constant only adds key filtering here; values are read when
            // SetTheParameterValue is called.
            if (eventNames.Contains(FormControlConstants.EVENT_ControlLeaveCrystalParameterValueSet))
            {
                BindSpecificControl(control);
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewMultipleSelectButtonClick))
            {
                control.Click -= MultipleSelect_Click_ListView;
                control.Click += MultipleSelect_Click_ListView;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewAllSelectButtonClick))
            {
                control.Click -= AllSelect_Click_ListView;
                control.Click += AllSelect_Click_ListView;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewMultipleDeleteButtonClick))
            {
                control.Click -= DeleteMultiple_Click_ListView;
                control.Click += DeleteMultiple_Click_ListView;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewAllDeleteButtonClick))
            {
                control.Click -= DeleteAll_Click_ListView;
                control.Click += DeleteAll_Click_ListView;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewAddDiscreteValueButtonClick))
            {
                control.Click -= Add_Discrete_Value_To_ListView_Button_Click;
                control.Click += Add_Discrete_Value_To_ListView_Button_Click;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ListViewAddRangeValueButtonClick))
            {
                control.Click -= Add_Range_Value_To_ListView_Button_Click;
                control.Click += Add_Range_Value_To_ListView_Button_Click;
            }

            #region ComboBox events

            if (eventNames.Contains(FormControlConstants.EVENT_ComboBoxDiscreteValueChanged))
            {
                var comboBox = control as ComboBox;
                if (comboBox == null)
                {
                    return;
                }

                comboBox.SelectedValueChanged -= ComboBox_Discrete_SelectedValueChanged;
                comboBox.SelectedValueChanged += ComboBox_Discrete_SelectedValueChanged;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ComboBoxRangeStartValueChanged))
            {
                var comboBox = control as ComboBox;
                if (comboBox == null)
                {
                    return;
                }

                comboBox.SelectedValueChanged -= ComboBox_RangeStart_SelectedValueChanged;
                comboBox.SelectedValueChanged += ComboBox_RangeStart_SelectedValueChanged;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_ComboBoxRangeValueChanged))
            {
                var comboBox = control as ComboBox;
                if (comboBox == null)
                {
                    return;
                }

                comboBox.SelectedValueChanged -= ComboBox_RangeTo_SelectedValueChanged;
                comboBox.SelectedValueChanged += ComboBox_RangeTo_SelectedValueChanged;
            }

            #endregion

            #region Range Start Bound TypeCheckBoxes Events

            // The same tag constant that makes SetSpecificControls store ChkRangeStartNoLower is
            // used here to attach its mutual-exclusion handler.
            if (eventNames.Contains(FormControlConstants.TAG_NAME_RangeStartCheckBoxNoLowerFieldType))
            {
                var checkBox = control as CheckBox;
                if (checkBox == null)
                {
                    return;
                }

                checkBox.CheckedChanged -= chkTextBoxRangeStartNoLowerValue_CheckedChanged;
                checkBox.CheckedChanged += chkTextBoxRangeStartNoLowerValue_CheckedChanged;
            }

            #endregion

            #region Range To Bound TypeCheckBoxes Events

            if (eventNames.Contains(FormControlConstants.TAG_NAME_RangeToCheckBoxNoUpperFieldType))
            {
                var checkBox = control as CheckBox;
                if (checkBox == null)
                {
                    return;
                }

                checkBox.CheckedChanged -= chkTextBoxRangeToNoUpperValue_CheckedChanged;
                checkBox.CheckedChanged += chkTextBoxRangeToNoUpperValue_CheckedChanged;
            }

            #endregion

            #region Dynamic Search TextBoxes Button Events

            if (eventNames.Contains(FormControlConstants.EVENT_DynamicSearchRangeStartButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnDynamicSearchRangeStart_Click;
                button.Click += btnDynamicSearchRangeStart_Click;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_DynamicSearchRangeToButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnDynamicSearchRangeTo_Click;
                button.Click += btnDynamicSearchRangeTo_Click;
            }

            if (eventNames.Contains(FormControlConstants.EVENT_DynamicSearchDiscreteButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnDynamicSearchDiscrete_Click;
                button.Click += btnDynamicSearchDiscrete_Click;
            }

            #endregion

            #region Dynamic Single Search TextBoxes Button Events

            if (eventNames.Contains(FormControlConstants.EVENT_DynamicSearchSingleDiscreteButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnDynamicSearchSingleDiscrete_Click;
                button.Click += btnDynamicSearchSingleDiscrete_Click;
            }

            #endregion

            #region Discrete Search Selected TextBoxes Button Events

            if (eventNames.Contains(FormControlConstants.EVENT_DiscreteSeacrhSelectButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnSelectedSearchDiscrete_Click;
                button.Click += btnSelectedSearchDiscrete_Click;
            }

            #endregion

            #region Dynamic Discrete Single TextBoxes Button Events

            if (eventNames.Contains(FormControlConstants.EVENT_DynamicDiscreteSingleParameterButtonClick))
            {
                var button = control as Button;
                if (button == null)
                {
                    return;
                }

                button.Click -= btnDynamicDiscreteSingleParameter_Click;
                button.Click += btnDynamicDiscreteSingleParameter_Click;
            }

            #endregion
        }

        /// <summary>
        /// Filters keystrokes for TextBox senders: control keys, digits and a single '.' get
        /// through. Example: with Text "3.1", typing '.' is blocked, and '-' or ',' is always
        /// blocked, so negative values and comma decimals cannot be typed. A sender that is not a
        /// TextBox is left unfiltered.
        /// </summary>
        private void NumericBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key with no sender is swallowed.
            if (sender == null)
            {
                e.Handled = true;
                return;
            }

            var textBox = sender as TextBox;
            if (textBox == null)
            {
                return;
            }

            if (e.KeyChar == '.' && textBox.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region List Labels  (Methods)

        /// <summary>
        /// Raises the client field's change event, which hierarchical children are subscribed to.
        /// </summary>
        private void SelectedListViewItemsChanged()
        {
            if (ClientParameterFieldValue == null)
            {
                return;
            }

            ClientParameterFieldValue.DoValueChanged();
        }

        /// <summary>
        /// The change event is raised only when at least one item was not already in the selected
        /// list.
        /// </summary>
        private void MultipleSelect_Click_ListView(object sender, EventArgs e)
        {
            if (AddItems(AvailableListView, SelectedListView, false))
            {
                SelectedListViewItemsChanged();
            }
        }

        private void AllSelect_Click_ListView(object sender, EventArgs e)
        {
            if (AddItems(AvailableListView, SelectedListView, true))
            {
                SelectedListViewItemsChanged();
            }
        }

        private void Add_Discrete_Value_To_ListView_Button_Click(object sender, EventArgs e)
        {
            AddItemFromField();
        }

        private void Add_Range_Value_To_ListView_Button_Click(object sender, EventArgs e)
        {
            AddRangeItemFromFields();
        }

        #endregion

        #region Combo Box List Events  (Methods)

        /// <summary>
        /// Copies the chosen default into DiscreteField. For date and time types, DiscreteField
        /// must be a DateTimePicker; otherwise it must be a TextBox, and anything else is left
        /// untouched. Combo text was written by AddComboBoxItems in the current culture, so
        /// DateTime.TryParse in the same culture reads it back.
        /// </summary>
        private void ComboBox_Discrete_SelectedValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null || comboBox.SelectedItem == null)
            {
                return;
            }

            switch (ClientParameterFieldValue.ParameterValueType)
            {
                case ParameterValueKindClient.DateParameter:
                    var dateTimePickerDiscrete = DiscreteField as DateTimePicker;
                    if (dateTimePickerDiscrete != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        dateTimePickerDiscrete.Value = dDate;
                    }

                    break;
                case ParameterValueKindClient.DateTimeParameter:
                    var dateTimeControlDiscrete = DiscreteField as DateTimePicker;
                    if (dateTimeControlDiscrete != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        dateTimeControlDiscrete.Value = dDate;
                    }

                    break;
                case ParameterValueKindClient.TimeParameter:
                    var timePickerDiscrete = DiscreteField as DateTimePicker;
                    if (timePickerDiscrete != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        timePickerDiscrete.Value = dDate;
                    }

                    break;
                default:
                    // For non-date types the item's text is copied as it stands.
                    var textBoxDiscrete = DiscreteField as TextBox;
                    if (textBoxDiscrete != null)
                    {
                        if (comboBox.SelectedItem != null)
                        {
                            textBoxDiscrete.Text = comboBox.SelectedItem.ToString();
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Copies the chosen default into the range start field in the same way as the discrete
        /// handler. For pickers, Visible is set true around the Value assignment and then restored,
        /// so the picker keeps the visibility it had before.
        /// </summary>
        private void ComboBox_RangeStart_SelectedValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null || comboBox.SelectedItem == null)
            {
                return;
            }

            switch (ClientParameterFieldValue.ParameterValueType)
            {
                case ParameterValueKindClient.DateParameter:
                    var dateTimePicker = RangeStartField as DateTimePicker;
                    if (dateTimePicker != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = dateTimePicker.Visible;
                        dateTimePicker.Visible = true;
                        dateTimePicker.Value = dDate;
                        dateTimePicker.Visible = visible;
                    }

                    break;
                case ParameterValueKindClient.DateTimeParameter:
                    var dateTimeControl = RangeStartField as DateTimePicker;
                    if (dateTimeControl != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = dateTimeControl.Visible;
                        dateTimeControl.Visible = true;
                        dateTimeControl.Value = dDate;
                        dateTimeControl.Visible = visible;
                    }

                    break;
                case ParameterValueKindClient.TimeParameter:
                    var timePicker = RangeStartField as DateTimePicker;
                    if (timePicker != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = timePicker.Visible;
                        timePicker.Visible = true;
                        timePicker.Value = dDate;
                        timePicker.Visible = visible;
                    }

                    break;
                default:
                    var textBoxRangeStart = RangeStartField as TextBox;
                    if (textBoxRangeStart != null)
                    {
                        textBoxRangeStart.Text = comboBox.SelectedItem.ToString();
                    }

                    break;
            }
        }

        /// <summary>
        /// The end-of-range counterpart of ComboBox_RangeStart_SelectedValueChanged, writing into
        /// RangeField with the same visibility handling.
        /// </summary>
        private void ComboBox_RangeTo_SelectedValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null || comboBox.SelectedItem == null)
            {
                return;
            }

            switch (ClientParameterFieldValue.ParameterValueType)
            {
                case ParameterValueKindClient.DateParameter:
                    var dateTimePicker = RangeField as DateTimePicker;
                    if (dateTimePicker != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = dateTimePicker.Visible;
                        dateTimePicker.Visible = true;
                        dateTimePicker.Value = dDate;
                        dateTimePicker.Visible = visible;
                    }

                    break;
                case ParameterValueKindClient.DateTimeParameter:
                    var dateTimeControl = RangeField as DateTimePicker;
                    if (dateTimeControl != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = dateTimeControl.Visible;
                        dateTimeControl.Visible = true;
                        dateTimeControl.Value = dDate;
                        dateTimeControl.Visible = visible;
                    }

                    break;
                case ParameterValueKindClient.TimeParameter:
                    var timePicker = RangeField as DateTimePicker;
                    if (timePicker != null)
                    {
                        DateTime dDate;
                        DateTime.TryParse(comboBox.SelectedItem.ToString(), out dDate);
                        bool visible = timePicker.Visible;
                        timePicker.Visible = true;
                        timePicker.Value = dDate;
                        timePicker.Visible = visible;
                    }

                    break;
                default:
                    var textBoxRange = RangeField as TextBox;
                    if (textBoxRange != null)
                    {
                        textBoxRange.Text = comboBox.SelectedItem.ToString();
                    }

                    break;
            }
        }

        #endregion

        #region Range Bound Types CheckBox specific

        /// <summary>
        /// Keeps the two open-bound boxes from being checked together: checking 'no lower' while
        /// 'no upper' is checked immediately unchecks 'no lower' again. Together with the mirror
        /// handler below, the box the user just checked is the one that reverts.
        /// </summary>
        private void chkTextBoxRangeStartNoLowerValue_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRangeStartNoLower != null &&
                ChkRangeToNoUpper != null &&
                ChkRangeToNoUpper.Checked)
            {
                ChkRangeStartNoLower.Checked = false;
            }
        }

        /// <summary>
        /// The mirror of the handler above: checking 'no upper' while 'no lower' is checked
        /// unchecks 'no upper'.
        /// </summary>
        private void chkTextBoxRangeToNoUpperValue_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRangeStartNoLower != null &&
                ChkRangeToNoUpper != null &&
                ChkRangeStartNoLower.Checked)
            {
                ChkRangeToNoUpper.Checked = false;
            }
        }

        #endregion

        /// <summary>
        /// Adds the discrete field's text as a one-column row. Empty text is ignored, and a
        /// duplicate is not added; instead the existing row is selected and no change event is
        /// raised.
        /// </summary>
        private void AddItemFromField()
        {
            if (DiscreteField == null ||
                string.IsNullOrEmpty(DiscreteField.Text))
            {
                return;
            }

            var item = new ListViewItem(DiscreteField.Text);
            if (AddListItem(SelectedListView, item))
            {
                SelectedListViewItemsChanged();
            }
        }

        /// <summary>
        /// Same as AddItemFromField but for a given string, used by the search-result button.
        /// </summary>
        private void AddItem(string aItem)
        {
            if (string.IsNullOrEmpty(aItem))
            {
                return;
            }

            var item = new ListViewItem(aItem);
            if (AddListItem(SelectedListView, item))
            {
                SelectedListViewItemsChanged();
            }
        }

        /// <summary>
        /// Builds a six-column row in this order: display start (with bound indicator), display
        /// end, start bound name, end bound name, raw start, raw end.
        /// AddRangeParameterValueFromListItem reads columns two to five by index, so the order must
        /// stay. RangeIsValid runs first because it refreshes the bound-type fields used below. An
        /// invalid range adds nothing.
        /// </summary>
        private void AddRangeItemFromFields()
        {
            if (RangeStartField == null ||
                RangeField == null ||
                string.IsNullOrEmpty(RangeStartField.Text) ||
                string.IsNullOrEmpty(RangeField.Text))
            {
                return;
            }

            if (RangeIsValid(RangeStartField.Text, RangeField.Text))
            {
                // With an open start bound the display text is empty while the raw text is still
                // stored in column four.
                string startListLabel = SetListTextBasedOnRangeBoundType(RangeStartField.Text,
                    RangeBoundTypeClientRangeStart, true);
                string toListLabel = SetListTextBasedOnRangeBoundType(RangeField.Text, RangeBoundTypeClientRangeTo,
                    false);
                var item = new ListViewItem(startListLabel);
                item.SubItems.Add(toListLabel);
                // The enum name stored here is parsed back with Enum.TryParse when the row is
                // turned into a parameter value.
                item.SubItems.Add(RangeBoundTypeClientRangeStart.ToString());
                item.SubItems.Add(RangeBoundTypeClientRangeTo.ToString());
                item.SubItems.Add(RangeStartField.Text);
                item.SubItems.Add(RangeField.Text);
                if (AddListItem(SelectedListView, item))
                {
                    SelectedListViewItemsChanged();
                }
            }
        }

        private void SetRangeBoundTypes()
        {
            RangeBoundTypeClientRangeStart = SetRangeBoundType(ChkRangeStartNoLower, ChkRangeStartInclude);
            RangeBoundTypeClientRangeTo = SetRangeBoundType(ChkRangeToNoUpper, ChkRangeToInclude);
        }

        /// <summary>
        /// Decorates a bound's text with the constant indicator for its side and type; an open
        /// bound shows as empty text, and any unlisted bound type is shown as inclusive.
        /// </summary>
        private string SetListTextBasedOnRangeBoundType(string currentTextValue,
            RangeBoundTypeClient rangeBoundTypeClient, bool isStartRange)
        {
            switch (rangeBoundTypeClient)
            {
                case RangeBoundTypeClient.NoBound:
                    return string.Empty;
                case RangeBoundTypeClient.BoundInclusive:
                    if (!isStartRange)
                    {
                        return currentTextValue + GuiClientConstants.ConstantRangeToInclusiveIndicator;
                    }

                    return GuiClientConstants.ConstantRangeStartInclusiveIndicator + currentTextValue;
                case RangeBoundTypeClient.BoundExclusive:
                    if (!isStartRange)
                    {
                        return currentTextValue + GuiClientConstants.ConstantRangeToExclusiveIndicator;
                    }

                    return GuiClientConstants.ConstantRangeStartExclusiveIndicator + currentTextValue;
                default:
                    if (!isStartRange)
                    {
                        return currentTextValue + GuiClientConstants.ConstantRangeToInclusiveIndicator;
                    }

                    return GuiClientConstants.ConstantRangeStartInclusiveIndicator + currentTextValue;
            }
        }

        /// <summary>
        /// 'No bound' wins over 'include'. Otherwise the include box decides between inclusive and
        /// exclusive, and a missing include box means inclusive. Example: no-lower unchecked and
        /// include unchecked gives BoundExclusive.
        /// </summary>
        private RangeBoundTypeClient SetRangeBoundType(CheckBox chkBound, CheckBox chkInclude)
        {
            if (chkBound != null &&
                chkBound.Checked)
            {
                return RangeBoundTypeClient.NoBound;
            }

            if (chkInclude != null)
            {
                if (!chkInclude.Checked)
                {
                    return RangeBoundTypeClient.BoundExclusive;
                }

                return RangeBoundTypeClient.BoundInclusive;
            }


            return RangeBoundTypeClient.BoundInclusive;
        }

        #region Delete List Items

        private void DeleteMultiple_Click_ListView(object sender, EventArgs e)
        {
            if (DeleteListViewItems(SelectedListView, false))
            {
                SelectedListViewItemsChanged();
            }
        }

        private void DeleteAll_Click_ListView(object sender, EventArgs e)
        {
            if (DeleteListViewItems(SelectedListView, true))
            {
                SelectedListViewItemsChanged();
            }
        }

        #endregion

        #region List View Item Adding

        /// <summary>
        /// Copies selected or all rows from source to destination. The destination's texts are
        /// collected once, before any add, and compared by first-column text only. Returns true
        /// when any row was new by that check. A missing list returns false.
        /// </summary>
        private bool AddItems(ListView sourceList, ListView destinationList, bool allItems)
        {
            if (sourceList == null ||
                destinationList == null)
            {
                return false;
            }

            List<string> checkList = GetListFromListView(destinationList);

            if (allItems)
            {
                return AddAllItems(sourceList, destinationList, checkList);
            }

            return AddSelectedItems(sourceList, destinationList, checkList);
        }

        /// <summary>
        /// Rows whose text is already present are not added; the matching destination row is
        /// selected instead. changed becomes true whenever the text was missing from the snapshot,
        /// whatever AddListItem then returns.
        /// </summary>
        private bool AddSelectedItems(ListView sourceList, ListView destinationList, List<string> checkList)
        {
            bool changed = false;
            foreach (ListViewItem item in sourceList.SelectedItems)
            {
                string foundItem = checkList.Find(w => w == item.Text);
                if (foundItem == null)
                {
                    changed = true;
                    AddListItem(destinationList, item);
                }
                else
                {
                    SelectListItem(destinationList, item);
                }
            }

            return changed;
        }

        /// <summary>
        /// Selects every destination row equal to the item in all columns; unlike
        /// ItemValueAlreadyInList it does not clear earlier selections first.
        /// </summary>
        private void SelectListItem(ListView listView, ListViewItem item)
        {
            for (int j = 0; j < listView.Items.Count; j++)
            {
                ListViewItem itemCheck = listView.Items[j];
                if (ItemValuesTheSame(itemCheck, item))
                {
                    itemCheck.Selected = true;
                    listView.Focus();
                    listView.Update();
                }
            }
        }

        /// <summary>
        /// Adds a new ListViewItem built from the item's texts rather than the item itself, because
        /// a ListViewItem already owned by one ListView cannot be added to another. Returns false
        /// when either argument is null or an equal row already exists.
        /// </summary>
        private bool AddListItem(ListView destinationList, ListViewItem item)
        {
            bool itemAdded = false;
            if (destinationList == null ||
                item == null)
            {
                return false;
            }

            if (!ItemValueAlreadyInList(destinationList, item))
            {
                var itemToAdd = new ListViewItem {Text = item.Text};
                bool skipInitialField = false;
                // SubItems[0] is the item's own text, already set through Text above, so only the
                // later columns are copied.
                foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
                {
                    if (skipInitialField)
                    {
                        itemToAdd.SubItems.Add(subitem.Text);
                    }

                    skipInitialField = true;
                }

                itemAdded = true;
                destinationList.Items.Add(itemToAdd);
            }

            return itemAdded;
        }

        /// <summary>
        /// A null argument counts as already present, so AddListItem adds nothing. When a match is
        /// found, the selection is replaced by that row and the list takes focus, showing the user
        /// where the duplicate is.
        /// </summary>
        private bool ItemValueAlreadyInList(ListView listView, ListViewItem item)
        {
            if (listView == null ||
                item == null)
            {
                return true;
            }

            for (int j = 0; j < listView.Items.Count; j++)
            {
                ListViewItem itemCheck = listView.Items[j];
                if (ItemValuesTheSame(itemCheck, item))
                {
                    listView.SelectedItems.Clear();
                    itemCheck.Selected = true;
                    listView.Focus();
                    listView.Update();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rows are equal only when they have the same number of columns and every column text
        /// matches ordinally; column zero is the row text, so the loop also rechecks it. Example: a
        /// discrete row "A" and a range row whose label is "A" differ because they have 1 and 6
        /// columns. Two nulls, or one null, count as equal.
        /// </summary>
        private bool ItemValuesTheSame(ListViewItem item, ListViewItem item2)
        {
            if (item == null ||
                item2 == null)
            {
                return true;
            }

            if (item.SubItems.Count != item2.SubItems.Count)
            {
                return false;
            }

            if (string.CompareOrdinal(item.Text, item2.Text) == 0)
            {
                for (int j = 0; j < item.SubItems.Count; j++)
                {
                    if (string.CompareOrdinal(item.SubItems[j].Text, item2.SubItems[j].Text) != 0)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same as AddSelectedItems but walks every source row instead of only the selected ones.
        /// </summary>
        private bool AddAllItems(ListView sourceList, ListView destinationList, List<string> checkList)
        {
            bool changed = false;
            foreach (ListViewItem item in sourceList.Items)
            {
                string foundItem = checkList.Find(w => w == item.Text);
                if (foundItem == null)
                {
                    changed = true;
                    AddListItem(destinationList, item);
                }
                else
                {
                    SelectListItem(destinationList, item);
                }
            }

            return changed;
        }

        #endregion

        /// <summary>
        /// Collects the first-column text of each row; for range rows that is the decorated start
        /// label.
        /// </summary>
        private List<string> GetListFromListView(ListView listview)
        {
            var returnList = new List<string>();
            if (listview == null)
            {
                return returnList;
            }

            returnList.AddRange(listview.Items.Cast<ListViewItem>().Select(item => item.Text));
            return returnList;
        }

        /// <summary>
        /// Deletes all rows or only the selected ones, then selects a neighbour. Selected rows are
        /// removed one at a time, and itemIndex keeps the position of the last one removed.
        /// Example: rows A,B,C,D with B and C selected remove B at 1 and then C at 1, leaving A,D,
        /// so D at index 1 is selected. With C and D selected instead, the index 2 is past the end,
        /// so B at index 1 is selected.
        /// </summary>
        private bool DeleteListViewItems(ListView listView, bool allItems)
        {
            bool deletedItems = false;
            if (listView == null)
            {
                return false;
            }

            if (allItems)
            {
                // Deleting all counts as a change only if there was at least one row.
                deletedItems = listView.Items.Count > 0;
                listView.Items.Clear();
                return deletedItems;
            }

            int itemIndex = 0;

            while (listView.SelectedItems.Count > 0)
            {
                itemIndex = listView.Items.IndexOf(listView.SelectedItems[0]);
                listView.Items.Remove(listView.SelectedItems[0]);
                deletedItems = true;
            }

            if (listView.Items.Count > 0)
            {
                if (listView.Items.Count > itemIndex)
                {
                    listView.Items[itemIndex].Selected = true;
                    listView.Focus();
                    listView.Update();
                }
                else
                {
                    if ((itemIndex - 1) > -1)
                    {
                        listView.Items[itemIndex - 1].Selected = true;
                        listView.Focus();
                        listView.Update();
                    }
                }
            }

            return deletedItems;
        }

        #region client  parameter setting

        /// <summary>
        /// Clears the list first, so it holds at most one entry afterwards, or none if the sender
        /// is missing. A check box stores "True" or "False"; any other control stores its Text,
        /// even when that text is empty.
        /// </summary>
        private void Control_Leave_Single_Discrete_Set(object sender)
        {
            parameterValue.Clear();
            if (sender == null)
            {
                return;
            }

            var control = sender as Control;
            if (control == null)
            {
                return;
            }

            var checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                var paramValue = new ClientParameterIndividualValue {ActualValue = control.Text};
                parameterValue.Add(paramValue);
            }
            else
            {
                var boolValue = checkBox.Checked ? "True" : "False";
                var paramValue = new ClientParameterIndividualValue {ActualValue = boolValue};
                parameterValue.Add(paramValue);
            }
        }

        /// <summary>
        /// Stores one entry made of start text, separator constant and end text, together with the
        /// bound types. RangeIsValid must run first because it sets the bound-type fields read in
        /// the initializer. An invalid range leaves the list empty.
        /// </summary>
        private void Control_Leave_Single_Range_Set()
        {
            parameterValue.Clear();
            if (RangeStartField == null ||
                RangeField == null)
            {
                return;
            }

            if (RangeIsValid(RangeStartField.Text, RangeField.Text))
            {
                string rangeValue = string.Format("{0}{1}{2}", RangeStartField.Text,
                    GuiClientConstants.ConstantRangeParameterSeperator, RangeField.Text);
                var paramValue = new ClientParameterIndividualValue
                {
                    ActualValue = rangeValue,
                    LowerBoundType = RangeBoundTypeClientRangeStart,
                    UpperBoundType = RangeBoundTypeClientRangeTo
                };
                parameterValue.Add(paramValue);
            }
        }

        /// <summary>
        /// Produces one discrete entry per row, using the row's text.
        /// </summary>
        private void Control_Leave_Multi_Discrete_Set(object sender)
        {
            parameterValue.Clear();
            if (sender == null)
            {
                return;
            }

            var listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            foreach (ListViewItem item in listView.Items)
            {
                AddDiscreteParameterValueFromListItem(item);
            }
        }

        private void AddDiscreteParameterValueFromListItem(ListViewItem item)
        {
            var paramValue = new ClientParameterIndividualValue {ActualValue = item.Text};
            parameterValue.Add(paramValue);
        }

        /// <summary>
        /// Produces one range entry per row; the rows are expected to be the six-column rows built
        /// by AddRangeItemFromFields.
        /// </summary>
        private void Control_Leave_Multi_Range_Set(object sender)
        {
            parameterValue.Clear();
            if (sender == null)
            {
                return;
            }

            var listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            foreach (ListViewItem item in listView.Items)
            {
                AddRangeParameterValueFromListItem(item);
            }
        }

        /// <summary>
        /// Uses the raw values in columns four and five, not the decorated labels in columns zero
        /// and one. A missing column five gives an empty end value. A bound name that does not
        /// parse leaves the zero value of RangeBoundTypeClient.
        /// </summary>
        private void AddRangeParameterValueFromListItem(ListViewItem item)
        {
            string firstValue = item.SubItems[4].Text;
            string secondValue;
            try
            {
                secondValue = item.SubItems[5].Text;
            }
            catch
            {
                secondValue = string.Empty;
            }

            string rangeValue = string.Format("{0}{1}{2}", firstValue, GuiClientConstants.ConstantRangeParameterSeperator,
                secondValue);
            RangeBoundTypeClient startRangeBoundTypeClient;
            Enum.TryParse(item.SubItems[2].Text, out startRangeBoundTypeClient);
            RangeBoundTypeClient toRangeBoundTypeClient;
            Enum.TryParse(item.SubItems[3].Text, out toRangeBoundTypeClient);
            var paramValue = new ClientParameterIndividualValue
            {
                ActualValue = rangeValue,
                LowerBoundType = startRangeBoundTypeClient,
                UpperBoundType = toRangeBoundTypeClient
            };
            parameterValue.Add(paramValue);
        }

        /// <summary>
        /// Tells row kinds apart by column count: a discrete row has only its own text (one
        /// sub-item), while a range row has six.
        /// </summary>
        private void Control_Leave_Multi_DiscreteAndRange_Set(object sender)
        {
            parameterValue.Clear();
            if (sender == null)
            {
                return;
            }

            var listView = sender as ListView;
            if (listView == null)
            {
                return;
            }

            foreach (ListViewItem item in listView.Items)
            {
                if (item.SubItems.Count > 1)
                {
                    AddRangeParameterValueFromListItem(item);
                }
                else
                {
                    AddDiscreteParameterValueFromListItem(item);
                }
            }
        }

        #endregion

        #region Dynamic Results

        /// <summary>
        /// Asks the client field to run its lookup, then replaces the start combo's items with the
        /// formatted DefaultValueList and selects the first. Through the SelectedValueChanged
        /// handler this also fills the range start field; with no results the selection is cleared.
        /// </summary>
        private void btnDynamicSearchRangeStart_Click(object sender, EventArgs e)
        {
            ClientParameterFieldValue.DoQuery();
            if (RangeStartFieldDefault != null)
            {
                RangeStartFieldDefault.Items.Clear();
                AddComboBoxItems(RangeStartFieldDefault, ClientParameterFieldValue.DefaultValueList);
                RangeStartFieldDefault.SelectedItem = RangeStartFieldDefault.Items.Count > 0
                    ? RangeStartFieldDefault.Items[0]
                    : null;
            }
        }

        /// <summary>
        /// The end-of-range counterpart of the start search: reloads RangeFieldDefault and, through
        /// its handler, the end field.
        /// </summary>
        private void btnDynamicSearchRangeTo_Click(object sender, EventArgs e)
        {
            ClientParameterFieldValue.DoQuery();
            if (RangeFieldDefault != null)
            {
                RangeFieldDefault.Items.Clear();
                AddComboBoxItems(RangeFieldDefault, ClientParameterFieldValue.DefaultValueList);
                RangeFieldDefault.SelectedItem = RangeFieldDefault.Items.Count > 0
                    ? RangeFieldDefault.Items[0]
                    : null;
            }
        }

        /// <summary>
        /// Puts the first lookup result into the search result box; its TextChanged handler then
        /// reports a change for a single-value field. With no results the box keeps its old text.
        /// </summary>
        private void btnDynamicSearchDiscrete_Click(object sender, EventArgs e)
        {
            ClientParameterFieldValue.DoQuery();
            if (ClientParameterFieldValue.DefaultValueList != null &&
                ClientParameterFieldValue.DefaultValueList.Count > 0 &&
                TextBoxDiscreteSearchValueSelected != null)
            {
                TextBoxDiscreteSearchValueSelected.Text = ClientParameterFieldValue.DefaultValueList[0];
            }
        }

        /// <summary>
        /// Reloads the discrete default combo from the lookup; selecting the first item copies it
        /// into DiscreteField through the discrete combo handler.
        /// </summary>
        private void btnDynamicSearchSingleDiscrete_Click(object sender, EventArgs e)
        {
            ClientParameterFieldValue.DoQuery();
            if (DiscreteFieldDefault != null)
            {
                DiscreteFieldDefault.Items.Clear();
                AddComboBoxItems(DiscreteFieldDefault, ClientParameterFieldValue.DefaultValueList);
                DiscreteFieldDefault.SelectedItem = DiscreteFieldDefault.Items.Count > 0
                    ? DiscreteFieldDefault.Items[0]
                    : null;
            }
        }

        /// <summary>
        /// Adds the search box's text to the selected list as a discrete row; empty text and
        /// duplicates are ignored.
        /// </summary>
        private void btnSelectedSearchDiscrete_Click(object sender, EventArgs e)
        {
            if (TextBoxDiscreteSearchValueSelected == null)
            {
                return;
            }

            AddItem(TextBoxDiscreteSearchValueSelected.Text);
        }

        /// <summary>
        /// Reloads the single dynamic discrete combo from the lookup and selects the first result,
        /// or nothing when the lookup returned no rows.
        /// </summary>
        private void btnDynamicDiscreteSingleParameter_Click(object sender, EventArgs e)
        {
            ClientParameterFieldValue.DoQuery();
            if (ComboBoxDynamicDiscreteSingle != null)
            {
                ComboBoxDynamicDiscreteSingle.Items.Clear();
                AddComboBoxItems(ComboBoxDynamicDiscreteSingle, ClientParameterFieldValue.DefaultValueList);
                ComboBoxDynamicDiscreteSingle.SelectedItem = ComboBoxDynamicDiscreteSingle.Items.Count > 0
                    ? ComboBoxDynamicDiscreteSingle.Items[0]
                    : null;
            }
        }

        /// <summary>
        /// Delete clears every single entry control of this field, not just the control that had
        /// focus. e.Handled is not set, so the focused control still processes the key itself.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                ClearSingleControls(true);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
