using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TelbeLio.Classes;
using TelbeLio.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Builds parameter panels by copying controls from template panels on a
    /// BelmevelCrystalParameterForm. Every copied control gets a Guid suffix on its name.
    /// </summary>
    public static class GuiGeneratorHelper
    {
        public static BrowseForm GetBrowseForm(ClientParameterField clientParameterField, ParameterQueryResultList parameterQueryResultList, BrowseForm currentForm, out bool isNew)
        {
            // isNew is true only when no form was passed in. SetupForm is called on both new and
            // reused forms.
            isNew = currentForm == null;
            BrowseForm browseForm = isNew ? new BrowseForm() : currentForm;
            browseForm.SetupForm(clientParameterField, parameterQueryResultList);

            return browseForm;
        }

        /// <summary>
        /// Sets the CompanyId for any found control parameters and attaches a event handler that can be raised via the 
        /// QueryEvent event handler on change of the parameters value.
        /// </summary>
        /// <param name="clientParameterList"> Incoming list of ClientParameterField </param>
        /// <param name="companyId"> Incoming company id string </param>
        /// <param name="handler"> Incoming QueryEventHandler that points to the methods to be called </param>
        public static void SetCompanyIdForParameters(List<ClientParameterField> clientParameterList, string companyId, QueryEventHandler handler)
        {
            if (clientParameterList == null)
                return;

            foreach (var clientParameter in clientParameterList)
            {
                clientParameter.CompanyId = companyId;
                // Handlers are added with +=, so calling this twice with the same handler
                // subscribes it twice and it runs twice per raised event.
                clientParameter.QueryEvent += handler;
            }
        }

        /// <summary>
        /// Iterates over a given clientParameterList and calls the CreatePreDefined method for each item.
        /// After adding the Control returned by the CreatePreDefined method to the return Panel, BindParametersToUserInterface
        /// is further called and passes the panel, the clientParameterField and the parentField object to be
        /// bound up via the ParameterBinder class and the call to Bind method within
        /// </summary>
        /// <param name="clientParameterList"> The list of ClientParameterField objects to be iterated over
        /// Here we pass the matching "pre-drawn" controls in clienParameterField.FormUserInterface.</param>
        /// <param name="onlyDynamicParameters"> Whether the client just wants to retrieve the parameters that are dynamic.</param>
        public static Panel LoadUserInterface(List<ClientParameterField> clientParameterList, bool onlyDynamicParameters = false)
        {
            // A null list yields null rather than an empty panel.
            if (clientParameterList == null)
                return null;

            // The Guid suffix keeps generated panel names distinct; GetFieldControls keys its
            // dictionary by name.
            var pnlResult = new Panel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                Name = "pnlLoadUserInterface" + Guid.NewGuid()
            };
            
            // Walks the list from last to first. The field panels dock to the top, and WinForms
            // docks the last-added control first, so the first item in the list ends up topmost.
            for (int i = clientParameterList.Count - 1; i >= 0; i--)
            {
                var clientParameterField = clientParameterList[i];                

                //we only want to load the dynamic parameters from a report or previous one given
                if (onlyDynamicParameters && !clientParameterField.IsDynamic)
                    continue;

                var userInterface = CreatePreDefined(clientParameterField);
                pnlResult.Controls.Add(userInterface);

                // The parent is found by list position, not loop order, so it is always the item
                // before this one in the list.
                var parentFieldParameter = GetParentParameter(i, clientParameterList, clientParameterField);

                BindParametersToUserInterface(userInterface, clientParameterField, parentFieldParameter);
            }

            return pnlResult;
        }

        /// <summary>
        /// Iterates over a given clientParameterList and determines the max width 
        /// of the BrowseForm that is required to hold all controls.
        /// </summary>
        /// <param name="clientParameterList"> The list of ClientParameterField objects to be iterated over </param>
        /// <returns> The max width required for the BrowseForm that will hold all controls </returns>
        public static int GetUserInterfaceWidth(List<ClientParameterField> clientParameterList)
        {
            // The result is the widest requirement over all fields: a range field needs 815, a
            // boolean 410, a multi-value field with defaults 780, a dynamic field 435 and anything
            // else 410. A list with one boolean and one dynamic field gives 435; a null or empty
            // list gives 0.
            int maxWidth = 0;
            
            if (clientParameterList == null) 
                return maxWidth;

            foreach (var param in clientParameterList)
            {
                if (param.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteAndRangeValue ||
                    param.DiscreteOrRangeKind == DiscreteOrRangeKindClient.RangeValue)
                {
                    if (!param.EnableAllowMultipleValue && !param.IsDynamic)
                    {
                        maxWidth = maxWidth < 815 ? 815 : maxWidth;                        
                    }
                    else
                    {
                        // 829 is the largest width any branch gives, so the loop stops at the
                        // first range field that allows multiple values or is dynamic.
                        maxWidth = 829;
                        break;
                    }
                }

                else if (param.ParameterValueType == ParameterValueKindClient.BooleanParameter)
                {
                    maxWidth = maxWidth < 410 ? 410 : maxWidth;
                }

                else if (param.HasDefaults() && param.EnableAllowMultipleValue)
                {
                    maxWidth = maxWidth < 780 ? 780 : maxWidth;
                }

                else if (param.IsDynamic)
                {
                    maxWidth = maxWidth < 435 ? 435 : maxWidth;
                }

                else
                {
                    maxWidth = maxWidth < 410 ? 410 : maxWidth;
                }
            }

            return maxWidth;
        }

        /// <summary>
        /// Recursively iterates over a given control, which is a container Control instance with children, 
        /// expected to be a Panel containing other controls that match the controls of the parameter interface,
        /// and then fills the passed fieldControlsDictionary with all children control instances
        /// </summary>
        /// <param name="container"> The container Control to be iterated over, recursively </param>
        /// <param name="fieldControlsDictionary"> The dictionary to be filled with actual control instances
        /// keyed on their associated name </param>
        public static void GetFieldControls(Control container, Dictionary<string, Control> fieldControlsDictionary)
        {
            if (container == null || fieldControlsDictionary == null)
                return;

            foreach (Control control in container.Controls)
            {
                // Dictionary.Add throws when a name repeats, so every control below the container
                // needs a distinct Name. The copy helpers in this class append a Guid to each
                // name.
                fieldControlsDictionary.Add(control.Name, control);

                var panel = control as Panel;
                // Only Panel and GroupBox children are searched recursively; the children of other
                // container types are not collected.
                if (panel != null)
                    GetFieldControls(panel, fieldControlsDictionary);

                var groupBox = control as GroupBox;
                if (groupBox != null)
                    GetFieldControls(groupBox, fieldControlsDictionary);
            }
        }

        /// <summary>
        /// If the previous parameter is a part of the same hierarchical group
        /// then set the parent of the current ParameterField object
        /// </summary>
        /// <param name="index"> The index of the current ClientParameterField item</param>
        /// <param name="clientParameterList"> The list of ClientParameterField objects that we use for indexing </param>
        /// <param name="childParameter"> The ClientParameterField object we are wanting to set the parent of </param>
        private static ClientParameterField GetParentParameter(int index, List<ClientParameterField> clientParameterList,
            ClientParameterField childParameter)
        {
            if (clientParameterList == null || childParameter == null) return null;

            var parentIndex = index - 1;

            // Only the immediately preceding item can be the parent, and both items must carry the
            // same non-empty HierarchicalGroupId. The first item never has a parent.
            if (parentIndex >= 0 && parentIndex < clientParameterList.Count)
            {
                var parentParameter = clientParameterList[parentIndex];

                if (!string.IsNullOrEmpty(childParameter.HierarchicalGroupId) &&
                    childParameter.HierarchicalGroupId == parentParameter.HierarchicalGroupId)
                {
                    // The child is marked as a side effect of the lookup, so the flag is already
                    // set when LoadUserInterface binds the panel.
                    childParameter.IsHierarchicalDependant = true;
                    return parentParameter;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a new GuiClientParameterField object passing the panel, clientParameterField and parent  
        /// object.
        /// </summary>
        /// <param name="panel"> Incoming panel object we want to add to the form so the user can see it </param>
        /// <param name="clientParameter"> ClientParameterField object that in contains parameter data </param>
        /// <param name="parentParameter"> The parent ClientParameterField object if one exists </param>
        private static void BindParametersToUserInterface(Panel panel, ClientParameterField clientParameter, ClientParameterField parentParameter)
        {
            if (panel == null) 
                return;

            // The wrapper is stored in the panel's Tag, replacing anything held there.
            panel.Tag = new GuiClientParameterField(panel, clientParameter, parentParameter);
        }

        /// <summary>
        /// Resolve the ParameterValueType to create respective parameter controls
        /// </summary>
        /// <param name="clientParameterField"> The ClientParameterField object containing the parameter data </param>
        /// <returns> The draw panel filled with the expected controls </returns>
        private static Panel CreatePreDefined(ClientParameterField clientParameterField)
        {
            var panel = new Panel { Name = "pnlCreatePreDefined" + Guid.NewGuid() };

            // A null field still yields an empty, named panel, never null.
            if (clientParameterField == null)
                return panel;

            return CopyPanel(clientParameterField);
        }

        private static Panel CreateCombinedPanel(ClientParameterField clientParameterField, Panel discretePanel, Panel multiPanel, Panel rangePanel)
        {
            var combinedPanel = new Panel
            {
                Dock = DockStyle.Top,
                Location = new Point(0, 0),
                Name = "pnlCreateCombinedPanel" + Guid.NewGuid(),
                AutoSize = true,
                Padding = new Padding(20, 10, 20, 10)
            };

            var groupBox = CreateParameterGroupBox(clientParameterField);
            combinedPanel.Controls.Add(groupBox);

            // The group box is added before the null checks, so missing templates still give a
            // captioned, empty group box.
            if (clientParameterField == null || discretePanel == null || multiPanel == null || rangePanel == null)
                return combinedPanel;

            // The template panels are resized before CreatePanelPredefined copies them, because
            // the copy takes its Size from the template. Swapping the order would keep the
            // unadjusted size.
            AdjustDiscretePanelSize(discretePanel, clientParameterField);
            AdjustMultiPanelSize(multiPanel, clientParameterField);

            // DiscreteAndRangeValue always shows the range panel and adds the discrete and multi
            // panels only when custom or multiple values are enabled. DiscreteValue shows the
            // discrete panel when custom values are allowed or only one value is, and always shows
            // the multi panel. RangeValue shows multi and range. Any other kind leaves the group
            // box empty.
            switch (clientParameterField.DiscreteOrRangeKind)
            {
                case DiscreteOrRangeKindClient.DiscreteAndRangeValue:
                    if (clientParameterField.AllowCustomValues)
                        groupBox.Controls.Add(CreatePanelPredefined(discretePanel, clientParameterField));
                    if (clientParameterField.EnableAllowMultipleValue)
                        groupBox.Controls.Add(CreatePanelPredefined(multiPanel, clientParameterField));
                    groupBox.Controls.Add(CreatePanelPredefined(rangePanel, clientParameterField));
                    break;
                case DiscreteOrRangeKindClient.DiscreteValue:
                    if (clientParameterField.AllowCustomValues || !clientParameterField.EnableAllowMultipleValue)
                        groupBox.Controls.Add(CreatePanelPredefined(discretePanel, clientParameterField));
                    groupBox.Controls.Add(CreatePanelPredefined(multiPanel, clientParameterField));
                    break;
                case DiscreteOrRangeKindClient.RangeValue:
                    groupBox.Controls.Add(CreatePanelPredefined(multiPanel, clientParameterField));
                    groupBox.Controls.Add(CreatePanelPredefined(rangePanel, clientParameterField));
                    break;
            }

            return combinedPanel;
        }

        private static Panel CreateSinglePanel(ClientParameterField clientParameterField, Panel discretePanel)
        {
            var combinedPanel = new Panel
            {
                Dock = DockStyle.Top,
                Location = new Point(0, 0),
                Name = "pnlCreateCombinedPanel" + Guid.NewGuid(),
                AutoSize = true,
                Padding = new Padding(20, 10, 20, 10)
            };

            var groupBox = CreateParameterGroupBox(clientParameterField);
            combinedPanel.Controls.Add(groupBox);

            if (clientParameterField == null || discretePanel == null)
                return combinedPanel;

            AdjustDiscretePanelSize(discretePanel, clientParameterField);

            groupBox.Controls.Add(CreatePanelPredefined(discretePanel, clientParameterField));

            return combinedPanel;
        }

        private static void AdjustDiscretePanelSize(Panel discretePanel, ClientParameterField clientParameterField)
        {
            if (discretePanel == null || clientParameterField == null)
                return;

            if (!clientParameterField.EnableAllowMultipleValue)
            {
                if (clientParameterField.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteAndRangeValue ||
                    clientParameterField.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                {
                    // FindControl matches the exact type among direct children, so a Button
                    // subclass or a nested button is not found. The panel loses that button's
                    // height only when a single value is allowed.
                    var button = FindControl(discretePanel.Controls, typeof(Button)) as Button;
                    if (button != null)
                        discretePanel.Size = new Size(discretePanel.Size.Width, discretePanel.Size.Height - button.Size.Height);
                }
            }
        }

        private static void AdjustMultiPanelSize(Panel multiPanel, ClientParameterField clientParameterField)
        {
            if (multiPanel == null || clientParameterField == null)
                return;

            // Only dynamic fields that allow multiple values and have a discrete kind get the
            // fixed height.
            if (clientParameterField.EnableAllowMultipleValue && clientParameterField.IsDynamic)
            {
                if (clientParameterField.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteAndRangeValue ||
                    clientParameterField.DiscreteOrRangeKind == DiscreteOrRangeKindClient.DiscreteValue)
                {
                    // The old height is read before the resize because both the offset and the
                    // threshold in AdjustControlsOnMultiPanel depend on it. The panel is fixed at
                    // 287 pixels high, so deltaY is negative when the template is taller than
                    // that.
                    var height = multiPanel.Size.Height;
                    var deltaY = 287 - multiPanel.Size.Height;
                    multiPanel.Size = new Size(multiPanel.Width, 287);

                    AdjustControlsOnMultiPanel(multiPanel, height, deltaY);
                }
            }
        }

        private static void AdjustControlsOnMultiPanel(Panel aPanel, int originalPanelHeight, int deltaY)
        {
            foreach (Control control in aPanel.Controls)
            {
                // Controls below the original bottom edge move up by the original height; all
                // others move down by deltaY. With an original height of 200, deltaY is 87, so a
                // control at Y 10 moves to 97 and one at Y 250 moves to 50. Only direct children
                // are moved.
                control.Location = control.Location.Y > originalPanelHeight ? new Point(control.Location.X, control.Location.Y - originalPanelHeight) :
                                                                             new Point(control.Location.X, control.Location.Y + deltaY);
            }
        }

        private static Control FindControl(Control.ControlCollection controls, Type type)
        {
            if (controls == null) return null;

            // Types are compared exactly, so a subclass of the requested type is not returned.
            // Returns null when no child matches.
            return controls.Cast<Control>().
                                Select(control => new { control, controlType = control.GetType() }).
                                Where(e => e.controlType == type).
                                Select(e => e.control).
                                FirstOrDefault();
        }

        private static GroupBox CreateParameterGroupBox(ClientParameterField clientParameterField)
        {
            var groupBox = new GroupBox
                               {
                                   Dock = DockStyle.Fill,
                                   AutoSize = true,
                                   AutoSizeMode = AutoSizeMode.GrowAndShrink,
                                   Text =
                                       clientParameterField != null
                                           ? clientParameterField.PromptText
                                           : "Parameter text not defined",
                                   Name = "grpBoxCreateParameterGroupBox" + Guid.NewGuid()
                               };

            return groupBox;
        }

        private static Panel CopyPanel(ClientParameterField clientParameterField)
        {
            // A fresh template form is created for each parameter and disposed when this block
            // exits; only the new controls built from its panels leave the method.
            // clientParameterField must not be null here, since only CreatePreDefined checks it.
            using (var parameterForm = new BelmevelCrystalParameterForm())
            {
                //Will just re-draw that particular control and return it
                switch (clientParameterField.ParameterValueType)
                {
                    case ParameterValueKindClient.StringParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlTextBoxDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlTextBox);
                    case ParameterValueKindClient.NumberParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlTextBoxDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlTextBox);
                    case ParameterValueKindClient.CurrencyParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlTextBoxDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlTextBox);
                    case ParameterValueKindClient.DateTimeParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlDateTimeDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlDateTime);
                    case ParameterValueKindClient.DateParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlDateDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlDate);
                    case ParameterValueKindClient.TimeParameter:
                        return CreateCombinedPanel(clientParameterField, parameterForm.pnlTimeDiscreteCustom, parameterForm.pnlMultiple, parameterForm.pnlTime);
                    case ParameterValueKindClient.BooleanParameter:
                        return CreateSinglePanel(clientParameterField, parameterForm.pnlBoolean);
                }
            }

            // A ParameterValueType not listed above falls through to an empty panel.
            return new Panel { Name = "pnlCopyPanel default: case" + Guid.NewGuid()};
        }

        private static Panel CreatePanelPredefined(Panel copyFromPanel, ClientParameterField clientParameterField)
        {
            // A null template yields an unnamed, empty panel.
            if (copyFromPanel == null)
                return new Panel();

            // The copy is placed at the origin. Dock, Size, TabIndex and Tag come from the
            // template, and the name gets a Guid suffix.
            var panel = new Panel
            {
                Dock = copyFromPanel.Dock,
                Location = new Point(0, 0),
                Name = string.Format("{0}{1}", copyFromPanel.Name, Guid.NewGuid()),
                Size = copyFromPanel.Size,
                TabIndex = copyFromPanel.TabIndex,
                Tag = copyFromPanel.Tag
            };

            foreach (Control control in copyFromPanel.Controls)
            {
                var addControl = AddControl(control);
                panel.Controls.Add(addControl);

                // AddControl copies only the control itself, so group box children are added
                // separately here.
                AddGroupBoxChildren(control, addControl);
            }

            //set visibility of controls based on field type
            SetControlVisibilityBasedOnFieldType(panel, clientParameterField);

            return panel;
        }

        /// <summary>
        /// Adds GroupBox children to their copied controls.
        /// </summary>
        /// <param name="control">Original control</param>
        /// <param name="addControl">Copied control</param>
        private static void AddGroupBoxChildren(Control control, Control addControl)
        {
            var groupBox = control as GroupBox;
            if (groupBox != null)
            {
                AddAllContainerChildControls(groupBox, addControl);
            }
        }

        /// <summary>
        /// Add all container children controls to their corresponding containerControl
        /// </summary>
        /// <param name="sourceControl">Copy from this container control's child controls</param>
        /// <param name="containerControl">Copy to this container control</param>
        private static void AddAllContainerChildControls(Control sourceControl, Control containerControl)
        {
            var srcGroupBox = sourceControl as GroupBox;
            var srcPanel = sourceControl as Panel;

            Control.ControlCollection controls = null;
            if (srcGroupBox != null)
                controls = srcGroupBox.Controls;
            // A source that is neither a GroupBox nor a Panel gets nothing copied into it.
            if (srcPanel != null)
                controls = srcPanel.Controls;

            if (controls == null)
                return;

            foreach (Control control in controls)
            {
                var targetControl = AddControl(control);
                containerControl.Controls.Add(targetControl);

                if (targetControl is Panel ||
                    targetControl is GroupBox)
                {
                    AddAllContainerChildControls(control, targetControl);
                }
            }
        }

        /// <summary>
        /// Finds a specific control, and properly adds it, and all child controls, to a newly
        /// instance of the same Type. Then returns that instance.
        /// </summary>
        /// <param name="aControl">The original control to copy</param>
        /// <returns>Copy of the control being passed in</returns>
        private static Control AddControl(Control aControl)
        {
            //add label if found
            var label = aControl as Label;
            // Each test uses as, so a subclass is copied as the listed base type; for example, a
            // LinkLabel becomes a plain Label.
            if (label != null)
            {
                return CreateLabelPredefined(label);
            }

            //add text box if found
            var textBox = aControl as TextBox;
            if (textBox != null)
            {
                return CreateTextBoxPredefined(textBox);
            }

            //add date time picker if found
            var dateTimePicker = aControl as DateTimePicker;
            if (dateTimePicker != null)
            {
                return CreateDateTimePickerPredefined(dateTimePicker);
            }

            //add CheckBox if found
            var checkBox = aControl as CheckBox;
            if (checkBox != null)
            {
                return CreateCheckBoxPredefined(checkBox);
            }

            //add Button if found
            var button = aControl as Button;
            if (button != null)
            {
                return CreateButtonPredefined(button);
            }

            //add ListView if found
            var listView = aControl as ListView;
            if (listView != null)
            {
                return CreateListViewPredefined(listView);
            }

            //add ComboBox if found
            var comboBox = aControl as ComboBox;
            if (comboBox != null)
            {
                return CreateComboBoxPredefined(comboBox);
            }

            var groupBox = aControl as GroupBox;
            if (groupBox != null)
            {
                return CreateGroupBoxPredefined(groupBox);
            }

            //return control instance so fail gracefully
            return new Control();
        }

        /// <summary>
        /// Sets the Visible property of the Control to false for cloning depending on its parameter field type.
        /// </summary>
        /// <param name="panel">Panel to iterate for visibility checks</param>
        /// <param name="clientParameterField">Client param used to determine field type</param>
        private static void SetControlVisibilityBasedOnFieldType(Panel panel, ClientParameterField clientParameterField)
        {
            if (panel == null || clientParameterField == null)
                return;

            var discreteOrRangeKind = clientParameterField.DiscreteOrRangeKind;

            if (discreteOrRangeKind != DiscreteOrRangeKindClient.DiscreteValue)
                return;

            foreach (Control control in panel.Controls)
            {
                // Copied names keep the template name as a prefix, and the appended Guid is
                // hexadecimal, so a match on range can only come from the template name. Only
                // direct children of the panel are checked.
                if (control.Name.ToLower().Contains("range"))
                {
                    control.Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies a label control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aLabel">The original label object to copy.</param>
        /// <returns>Copied instance from the passed label parameter.</returns>
        private static Label CreateLabelPredefined(Label aLabel)
        {
            return new Label
                       {
                           AutoSize = aLabel.AutoSize,
                           Location = aLabel.Location,
                           Name = string.Format("{0}{1}", aLabel.Name, Guid.NewGuid()),
                           Size = aLabel.Size,
                           TabIndex = aLabel.TabIndex,
                           Text = aLabel.Text,
                           Tag = aLabel.Tag
                       };
        }

        /// <summary>
        /// Copies a TextBox control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original text box object to copy.</param>
        /// <returns>Copied instance from the passed text box parameter.</returns>
        private static TextBox CreateTextBoxPredefined(TextBox aControl)
        {
            return new TextBox
                       {
                           Multiline = aControl.Multiline,
                           Location = aControl.Location,
                           Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                           Size = aControl.Size,
                           TabIndex = aControl.TabIndex,
                           Tag = aControl.Tag,
                           ReadOnly = aControl.ReadOnly,
                           Text = aControl.Text
                       };
        }

        /// <summary>
        /// Copies a DateTimePicker control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original date time picker object to copy.</param>
        /// <returns>Copied instance from the passed date time picker parameter.</returns>
        private static DateTimePicker CreateDateTimePickerPredefined(DateTimePicker aControl)
        {
            // CustomFormat is built from the current thread's culture, short date then short time.
            // DateTimePicker applies it only when Format is Custom, which comes from the template.
            var culture = Thread.CurrentThread.CurrentCulture;
            var dateTimeCustomFormat =
                string.Format("{0} {1}", culture.DateTimeFormat.ShortDatePattern, culture.DateTimeFormat.ShortTimePattern);

            return new DateTimePicker
                       {
                           Location = aControl.Location,
                           Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                           Size = aControl.Size,
                           TabIndex = aControl.TabIndex,
                           Format = aControl.Format,
                           CustomFormat = dateTimeCustomFormat,
                           ShowUpDown = aControl.ShowUpDown,
                           ShowCheckBox = aControl.ShowCheckBox,
                           Tag = aControl.Tag
                       };
        }

        /// <summary>
        /// Copies a CheckBox control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original check box object to copy.</param>
        /// <returns>Copied instance from the passed check box parameter.</returns>
        private static CheckBox CreateCheckBoxPredefined(CheckBox aControl)
        {
            return new CheckBox
                       {
                           Location = aControl.Location,
                           Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                           Size = aControl.Size,
                           AutoSize = aControl.AutoSize,
                           TabIndex = aControl.TabIndex,
                           Tag = aControl.Tag,
                           Checked = aControl.Checked,
                           Text = aControl.Text
                       };
        }

        /// <summary>
        /// Copies a Button control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original button object to copy.</param>
        /// <returns>Copied instance from the passed button parameter.</returns>
        private static Button CreateButtonPredefined(Button aControl)
        {
            return new Button
                       {
                           Location = aControl.Location,
                           Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                           Size = aControl.Size,
                           TabIndex = aControl.TabIndex,
                           Width = aControl.Width,
                           Height = aControl.Height,
                           Text = aControl.Text,
                           Tag = aControl.Tag,
                           Image = aControl.Image
                       };
        }

        /// <summary>
        /// Copies a ListView control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original list view object to copy.</param>
        /// <returns>Copied instance from the passed list view parameter.</returns>
        private static ListView CreateListViewPredefined(ListView aControl)
        {
            var lstView = new ListView
                              {
                                  Location = aControl.Location,
                                  Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                                  Size = aControl.Size,
                                  TabIndex = aControl.TabIndex,
                                  Tag = aControl.Tag,
                                  HeaderStyle = aControl.HeaderStyle,
                                  View = aControl.View,
                                  FullRowSelect = aControl.FullRowSelect
                              };

            // Only each column's text and width are carried over to the new list view.
            foreach (ColumnHeader column in aControl.Columns)
            {
                var columnHeader = lstView.Columns.Add(column.Text);
                columnHeader.Width = column.Width;
            }

            return lstView;
        }

        /// <summary>
        /// Copies a ComboBox control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original combo box object to copy.</param>
        /// <returns>Copied instance from the passed combo box parameter.</returns>
        private static ComboBox CreateComboBoxPredefined(ComboBox aControl)
        {
            return new ComboBox
                       {
                           Location = aControl.Location,
                           Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                           Size = aControl.Size,
                           TabIndex = aControl.TabIndex,
                           Width = aControl.Width,
                           Height = aControl.Height,
                           Text = aControl.Text,
                           Tag = aControl.Tag,
                           DropDownStyle = aControl.DropDownStyle
                       };
        }

        /// <summary>
        /// Copies a GroupBox control and new instance properties to a newly created object of the same type.
        /// </summary>
        /// <param name="aControl">The original group box object to copy.</param>
        /// <returns>Copied instance from the passed group box parameter.</returns>
        private static GroupBox CreateGroupBoxPredefined(GroupBox aControl)
        {
            return new GroupBox
            {
                Location = aControl.Location,
                Name = string.Format("{0}{1}", aControl.Name, Guid.NewGuid()),
                Size = aControl.Size,
                TabIndex = aControl.TabIndex,
                Width = aControl.Width,
                Height = aControl.Height,
                Text = aControl.Text,
                Tag = aControl.Tag
            };
        }
    }
}
