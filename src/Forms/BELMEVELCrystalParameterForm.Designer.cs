using System.ComponentModel;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;
using TelbeLio.Properties;

namespace TelbeLio.Forms
{
    partial class BelmevelCrystalParameterForm
    {
        private IContainer components;
        public Panel pnlDateTime;
        public Panel pnlTextBox;
        public Panel pnlTime;
        public Panel pnlDate;
        public Panel pnlBoolean;
        private CheckBox chkBoolean;
        public Panel pnlMultiple;
        public Label lblMultipleAvailable;
        private Button btnMultipleRemoveAll;
        private Button btnMultipleRemove;
        private ListView lvwMultipleSelected;
        public Label lblMultipleSelected;
        private ListView lvwMultipleAvailable;
        private Button btnMultipleSelectAll;
        private Button btnMultipleSelect;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button btnTextBoxMultipleRangeParameter;
        private Button btnDateTimeMultipleRangeParameter;
        private Button btnTimeMultipleRangeParameter;
        private DateTimePicker dtpTimeRangeTo;
        private Button btnDateMultipleRangeParameter;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        public TextBox txtTextBoxDiscrete;
        private Button btnTextBoxMultiple;
        public Panel pnlTextBoxDiscreteCustom;
        private GroupBox grpBoxStartTextBox;
        private Label lblTextBoxRangeStartEnterValue;
        private CheckBox chkTextBoxRangeStartNoLowerValue;
        private CheckBox chkTextBoxRangeStartInclude;
        private ComboBox cmbTextBoxRangeStart;
        private Button btnTextBoxBrowseRangeStart;
        public TextBox txtTextBoxRangeStart;
        private GroupBox grpBoxEndTextBox;
        private Label lblTextBoxRangeToEnterValue;
        private CheckBox chkTextBoxRangeToNoUpper;
        private CheckBox chkTextBoxRangeToInclude;
        private ComboBox cmbTextBoxRangeTo;
        private Button btnTextBoxBrowseRange;
        public TextBox txtTextBoxRangeTo;
        private ComboBox cmbTextBoxDiscrete;
        private GroupBox grpBoxEndDate;
        private ComboBox cmbDateRangeTo;
        private DateTimePicker dtpDateRangeTo;
        private Label label2;
        private CheckBox chkDateRangeToNoUpper;
        private CheckBox chkDateRangeToInclude;
        private GroupBox grpBoxStartDate;
        private DateTimePicker dtpDateRangeStart;
        private ComboBox cmbDateRangeStart;
        private Label label1;
        private CheckBox chkDateRangeStartNoLowerValue;
        private CheckBox chkDateRangeStartInclude;
        public Panel pnlDateDiscreteCustom;
        private DateTimePicker txtDateDiscrete;
        private ComboBox cmbDateDiscrete;
        private GroupBox groupBox1;
        private ComboBox cmbTimeRangeTo;
        private Label label4;
        private CheckBox chkTimeBoxRangeToNoUpper;
        private CheckBox chkTimeRangeToInclude;
        private GroupBox grpBoxStartTime;
        private ComboBox cmbTimeRangeStart;
        private DateTimePicker dtpTimeRangeStart;
        private Label label3;
        private CheckBox chkTimeRangeStartNoLowerValue;
        private CheckBox chkTimeRangeStartInclude;
        public Panel pnlTimeDiscreteCustom;
        private DateTimePicker dateTimePicker2;
        private ComboBox txtTimeDiscrete;
        private GroupBox grpBoxStartDateTime;
        private ComboBox cmbDateTimeRangeStart;
        private DateTimePicker txtDateTimeRangeStart;
        private Label label6;
        private CheckBox chkDateTimeRangeStartNoLowerValue;
        private CheckBox chkDateTimeRangeStartInclude;
        private GroupBox grpBoxEndDateTime;
        private ComboBox cmbDateTimeRangeTo;
        private DateTimePicker dtpDateTimeRangeTo;
        private Label label5;
        private CheckBox chkDateTimeRangeToNoUpper;
        private CheckBox chkDateTimeRangeToInclude;
        public Panel pnlDateTimeDiscreteCustom;
        private DateTimePicker txtDateTimeDiscrete;
        private ComboBox comboBox2;
        private Button button1;
        private Button button7;
        private Button button8;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button2;
        private Button button9;
        private Label label7;
        private Label label8;
        private Button button10;
        private TextBox txtBoxDiscreteMultiple;
        private Button button11;
        private Label label9;
        private Label label10;
        private Label label11;
        private Button button12;
        private Button button13;
        private Button button15;
        private Button button14;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BelmevelCrystalParameterForm));
            this.pnlDateTime = new System.Windows.Forms.Panel();
            this.grpBoxStartDateTime = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.cmbDateTimeRangeStart = new System.Windows.Forms.ComboBox();
            this.txtDateTimeRangeStart = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDateTimeRangeStartNoLowerValue = new System.Windows.Forms.CheckBox();
            this.chkDateTimeRangeStartInclude = new System.Windows.Forms.CheckBox();
            this.grpBoxEndDateTime = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.cmbDateTimeRangeTo = new System.Windows.Forms.ComboBox();
            this.dtpDateTimeRangeTo = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDateTimeRangeToNoUpper = new System.Windows.Forms.CheckBox();
            this.chkDateTimeRangeToInclude = new System.Windows.Forms.CheckBox();
            this.btnDateTimeMultipleRangeParameter = new System.Windows.Forms.Button();
            this.pnlTextBox = new System.Windows.Forms.Panel();
            this.grpBoxEndTextBox = new System.Windows.Forms.GroupBox();
            this.lblTextBoxRangeToEnterValue = new System.Windows.Forms.Label();
            this.chkTextBoxRangeToNoUpper = new System.Windows.Forms.CheckBox();
            this.chkTextBoxRangeToInclude = new System.Windows.Forms.CheckBox();
            this.cmbTextBoxRangeTo = new System.Windows.Forms.ComboBox();
            this.btnTextBoxBrowseRange = new System.Windows.Forms.Button();
            this.txtTextBoxRangeTo = new System.Windows.Forms.TextBox();
            this.grpBoxStartTextBox = new System.Windows.Forms.GroupBox();
            this.lblTextBoxRangeStartEnterValue = new System.Windows.Forms.Label();
            this.chkTextBoxRangeStartNoLowerValue = new System.Windows.Forms.CheckBox();
            this.chkTextBoxRangeStartInclude = new System.Windows.Forms.CheckBox();
            this.cmbTextBoxRangeStart = new System.Windows.Forms.ComboBox();
            this.btnTextBoxBrowseRangeStart = new System.Windows.Forms.Button();
            this.txtTextBoxRangeStart = new System.Windows.Forms.TextBox();
            this.btnTextBoxMultipleRangeParameter = new System.Windows.Forms.Button();
            this.pnlTime = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.cmbTimeRangeTo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkTimeBoxRangeToNoUpper = new System.Windows.Forms.CheckBox();
            this.chkTimeRangeToInclude = new System.Windows.Forms.CheckBox();
            this.dtpTimeRangeTo = new System.Windows.Forms.DateTimePicker();
            this.grpBoxStartTime = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.cmbTimeRangeStart = new System.Windows.Forms.ComboBox();
            this.dtpTimeRangeStart = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.chkTimeRangeStartNoLowerValue = new System.Windows.Forms.CheckBox();
            this.chkTimeRangeStartInclude = new System.Windows.Forms.CheckBox();
            this.btnTimeMultipleRangeParameter = new System.Windows.Forms.Button();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.grpBoxEndDate = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.cmbDateRangeTo = new System.Windows.Forms.ComboBox();
            this.dtpDateRangeTo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDateRangeToNoUpper = new System.Windows.Forms.CheckBox();
            this.chkDateRangeToInclude = new System.Windows.Forms.CheckBox();
            this.grpBoxStartDate = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.dtpDateRangeStart = new System.Windows.Forms.DateTimePicker();
            this.cmbDateRangeStart = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDateRangeStartNoLowerValue = new System.Windows.Forms.CheckBox();
            this.chkDateRangeStartInclude = new System.Windows.Forms.CheckBox();
            this.btnDateMultipleRangeParameter = new System.Windows.Forms.Button();
            this.pnlBoolean = new System.Windows.Forms.Panel();
            this.chkBoolean = new System.Windows.Forms.CheckBox();
            this.pnlMultiple = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBoxDiscreteMultiple = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMultipleSelectAll = new System.Windows.Forms.Button();
            this.btnMultipleSelect = new System.Windows.Forms.Button();
            this.btnMultipleRemoveAll = new System.Windows.Forms.Button();
            this.btnMultipleRemove = new System.Windows.Forms.Button();
            this.lvwMultipleSelected = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblMultipleSelected = new System.Windows.Forms.Label();
            this.lvwMultipleAvailable = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblMultipleAvailable = new System.Windows.Forms.Label();
            this.pnlTextBoxDiscreteCustom = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTextBoxDiscrete = new System.Windows.Forms.TextBox();
            this.btnTextBoxMultiple = new System.Windows.Forms.Button();
            this.cmbTextBoxDiscrete = new System.Windows.Forms.ComboBox();
            this.pnlDateDiscreteCustom = new System.Windows.Forms.Panel();
            this.button15 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.txtDateDiscrete = new System.Windows.Forms.DateTimePicker();
            this.cmbDateDiscrete = new System.Windows.Forms.ComboBox();
            this.pnlTimeDiscreteCustom = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.txtTimeDiscrete = new System.Windows.Forms.ComboBox();
            this.pnlDateTimeDiscreteCustom = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.txtDateTimeDiscrete = new System.Windows.Forms.DateTimePicker();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.pnlDateTime.SuspendLayout();
            this.grpBoxStartDateTime.SuspendLayout();
            this.grpBoxEndDateTime.SuspendLayout();
            this.pnlTextBox.SuspendLayout();
            this.grpBoxEndTextBox.SuspendLayout();
            this.grpBoxStartTextBox.SuspendLayout();
            this.pnlTime.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpBoxStartTime.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.grpBoxEndDate.SuspendLayout();
            this.grpBoxStartDate.SuspendLayout();
            this.pnlBoolean.SuspendLayout();
            this.pnlMultiple.SuspendLayout();
            this.pnlTextBoxDiscreteCustom.SuspendLayout();
            this.pnlDateDiscreteCustom.SuspendLayout();
            this.pnlTimeDiscreteCustom.SuspendLayout();
            this.pnlDateTimeDiscreteCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDateTime
            // 
            this.pnlDateTime.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlDateTime.Controls.Add(this.grpBoxStartDateTime);
            this.pnlDateTime.Controls.Add(this.grpBoxEndDateTime);
            this.pnlDateTime.Controls.Add(this.btnDateTimeMultipleRangeParameter);
            this.pnlDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateTime.Location = new System.Drawing.Point(0, 610);
            this.pnlDateTime.Name = "pnlDateTime";
            this.pnlDateTime.Size = new System.Drawing.Size(757, 138);
            this.pnlDateTime.TabIndex = 13;
            // 
            // grpBoxStartDateTime
            // 
            this.grpBoxStartDateTime.Controls.Add(this.button7);
            this.grpBoxStartDateTime.Controls.Add(this.cmbDateTimeRangeStart);
            this.grpBoxStartDateTime.Controls.Add(this.txtDateTimeRangeStart);
            this.grpBoxStartDateTime.Controls.Add(this.label6);
            this.grpBoxStartDateTime.Controls.Add(this.chkDateTimeRangeStartNoLowerValue);
            this.grpBoxStartDateTime.Controls.Add(this.chkDateTimeRangeStartInclude);
            this.grpBoxStartDateTime.Location = new System.Drawing.Point(9, 6);
            this.grpBoxStartDateTime.Name = "grpBoxStartDateTime";
            this.grpBoxStartDateTime.Size = new System.Drawing.Size(362, 106);
            this.grpBoxStartDateTime.TabIndex = 36;
            this.grpBoxStartDateTime.TabStop = false;
            this.grpBoxStartDateTime.Text = "Start of range";
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button7.Location = new System.Drawing.Point(322, 17);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(31, 23);
            this.button7.TabIndex = 40;
            this.button7.Tag = "DiscreteDynamicParameter#DynamicSearchRangeStartButtonClick#";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            // 
            // cmbDateTimeRangeStart
            // 
            this.cmbDateTimeRangeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateTimeRangeStart.FormattingEnabled = true;
            this.cmbDateTimeRangeStart.Location = new System.Drawing.Point(19, 19);
            this.cmbDateTimeRangeStart.Name = "cmbDateTimeRangeStart";
            this.cmbDateTimeRangeStart.Size = new System.Drawing.Size(282, 21);
            this.cmbDateTimeRangeStart.TabIndex = 39;
            this.cmbDateTimeRangeStart.Tag = "HasDefaultListParameter#RangeStartFieldValueList#ComboBoxRangeStartValueChanged#";
            // 
            // txtDateTimeRangeStart
            // 
            this.txtDateTimeRangeStart.CustomFormat = "MM dd yyyy HH mm ss";
            this.txtDateTimeRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateTimeRangeStart.Location = new System.Drawing.Point(19, 61);
            this.txtDateTimeRangeStart.Name = "txtDateTimeRangeStart";
            this.txtDateTimeRangeStart.Size = new System.Drawing.Size(282, 21);
            this.txtDateTimeRangeStart.TabIndex = 38;
            this.txtDateTimeRangeStart.Tag = "ControlLeaveCrystalParameterValueSet#RangeStartFieldValue#EnableForCustomValuesO" +
    "nly#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 37;
            this.label6.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label6.Text = "Enter a value:";
            // 
            // chkDateTimeRangeStartNoLowerValue
            // 
            this.chkDateTimeRangeStartNoLowerValue.AutoSize = true;
            this.chkDateTimeRangeStartNoLowerValue.Location = new System.Drawing.Point(167, 87);
            this.chkDateTimeRangeStartNoLowerValue.Name = "chkDateTimeRangeStartNoLowerValue";
            this.chkDateTimeRangeStartNoLowerValue.Size = new System.Drawing.Size(97, 17);
            this.chkDateTimeRangeStartNoLowerValue.TabIndex = 36;
            this.chkDateTimeRangeStartNoLowerValue.Tag = "RangeStartCheckBoxNoLowerFieldType#";
            this.chkDateTimeRangeStartNoLowerValue.Text = "No lower value";
            this.chkDateTimeRangeStartNoLowerValue.UseVisualStyleBackColor = true;
            // 
            // chkDateTimeRangeStartInclude
            // 
            this.chkDateTimeRangeStartInclude.AutoSize = true;
            this.chkDateTimeRangeStartInclude.Checked = true;
            this.chkDateTimeRangeStartInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateTimeRangeStartInclude.Location = new System.Drawing.Point(20, 87);
            this.chkDateTimeRangeStartInclude.Name = "chkDateTimeRangeStartInclude";
            this.chkDateTimeRangeStartInclude.Size = new System.Drawing.Size(110, 17);
            this.chkDateTimeRangeStartInclude.TabIndex = 35;
            this.chkDateTimeRangeStartInclude.Tag = "RangeStartCheckBoxIncludeFieldType#";
            this.chkDateTimeRangeStartInclude.Text = "Include this value";
            this.chkDateTimeRangeStartInclude.UseVisualStyleBackColor = true;
            // 
            // grpBoxEndDateTime
            // 
            this.grpBoxEndDateTime.Controls.Add(this.button8);
            this.grpBoxEndDateTime.Controls.Add(this.cmbDateTimeRangeTo);
            this.grpBoxEndDateTime.Controls.Add(this.dtpDateTimeRangeTo);
            this.grpBoxEndDateTime.Controls.Add(this.label5);
            this.grpBoxEndDateTime.Controls.Add(this.chkDateTimeRangeToNoUpper);
            this.grpBoxEndDateTime.Controls.Add(this.chkDateTimeRangeToInclude);
            this.grpBoxEndDateTime.Location = new System.Drawing.Point(377, 6);
            this.grpBoxEndDateTime.Name = "grpBoxEndDateTime";
            this.grpBoxEndDateTime.Size = new System.Drawing.Size(362, 106);
            this.grpBoxEndDateTime.TabIndex = 35;
            this.grpBoxEndDateTime.TabStop = false;
            this.grpBoxEndDateTime.Text = "End of range";
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button8.Location = new System.Drawing.Point(323, 17);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(30, 23);
            this.button8.TabIndex = 41;
            this.button8.Tag = "RangeDynamicParameter#DynamicSearchRangeToButtonClick#";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            // 
            // cmbDateTimeRangeTo
            // 
            this.cmbDateTimeRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateTimeRangeTo.FormattingEnabled = true;
            this.cmbDateTimeRangeTo.Location = new System.Drawing.Point(20, 19);
            this.cmbDateTimeRangeTo.Name = "cmbDateTimeRangeTo";
            this.cmbDateTimeRangeTo.Size = new System.Drawing.Size(282, 21);
            this.cmbDateTimeRangeTo.TabIndex = 40;
            this.cmbDateTimeRangeTo.Tag = "HasDefaultListParameter#RangeToFieldValueList#ComboBoxRangeValueChanged#";
            // 
            // dtpDateTimeRangeTo
            // 
            this.dtpDateTimeRangeTo.CustomFormat = "MM dd yyyy HH mm ss";
            this.dtpDateTimeRangeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTimeRangeTo.Location = new System.Drawing.Point(20, 61);
            this.dtpDateTimeRangeTo.Name = "dtpDateTimeRangeTo";
            this.dtpDateTimeRangeTo.Size = new System.Drawing.Size(282, 21);
            this.dtpDateTimeRangeTo.TabIndex = 39;
            this.dtpDateTimeRangeTo.Tag = "ControlLeaveCrystalParameterValueSet#RangeToFieldValue#EnableForCustomValuesOnly" +
    "#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 38;
            this.label5.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label5.Text = "Enter a value:";
            // 
            // chkDateTimeRangeToNoUpper
            // 
            this.chkDateTimeRangeToNoUpper.AutoSize = true;
            this.chkDateTimeRangeToNoUpper.Location = new System.Drawing.Point(147, 87);
            this.chkDateTimeRangeToNoUpper.Name = "chkDateTimeRangeToNoUpper";
            this.chkDateTimeRangeToNoUpper.Size = new System.Drawing.Size(99, 17);
            this.chkDateTimeRangeToNoUpper.TabIndex = 37;
            this.chkDateTimeRangeToNoUpper.Tag = "RangeToCheckBoxNoUpperFieldType#";
            this.chkDateTimeRangeToNoUpper.Text = "No upper value";
            this.chkDateTimeRangeToNoUpper.UseVisualStyleBackColor = true;
            // 
            // chkDateTimeRangeToInclude
            // 
            this.chkDateTimeRangeToInclude.AutoSize = true;
            this.chkDateTimeRangeToInclude.Checked = true;
            this.chkDateTimeRangeToInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateTimeRangeToInclude.Location = new System.Drawing.Point(23, 87);
            this.chkDateTimeRangeToInclude.Name = "chkDateTimeRangeToInclude";
            this.chkDateTimeRangeToInclude.Size = new System.Drawing.Size(110, 17);
            this.chkDateTimeRangeToInclude.TabIndex = 36;
            this.chkDateTimeRangeToInclude.Tag = "RangeToCheckBoxIncludeFieldType#";
            this.chkDateTimeRangeToInclude.Text = "Include this value";
            this.chkDateTimeRangeToInclude.UseVisualStyleBackColor = true;
            // 
            // btnDateTimeMultipleRangeParameter
            // 
            this.btnDateTimeMultipleRangeParameter.Location = new System.Drawing.Point(658, 115);
            this.btnDateTimeMultipleRangeParameter.Name = "btnDateTimeMultipleRangeParameter";
            this.btnDateTimeMultipleRangeParameter.Size = new System.Drawing.Size(81, 22);
            this.btnDateTimeMultipleRangeParameter.TabIndex = 13;
            this.btnDateTimeMultipleRangeParameter.Tag = "RangeMultipleParameter#ListViewAddRangeValueButtonClick#AddRangeButton#";
            this.btnDateTimeMultipleRangeParameter.Text = "Add range";
            this.btnDateTimeMultipleRangeParameter.UseVisualStyleBackColor = true;
            this.btnDateTimeMultipleRangeParameter.Visible = false;
            // 
            // pnlTextBox
            // 
            this.pnlTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlTextBox.Controls.Add(this.grpBoxEndTextBox);
            this.pnlTextBox.Controls.Add(this.grpBoxStartTextBox);
            this.pnlTextBox.Controls.Add(this.btnTextBoxMultipleRangeParameter);
            this.pnlTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTextBox.Location = new System.Drawing.Point(0, 411);
            this.pnlTextBox.Name = "pnlTextBox";
            this.pnlTextBox.Size = new System.Drawing.Size(757, 138);
            this.pnlTextBox.TabIndex = 12;
            // 
            // grpBoxEndTextBox
            // 
            this.grpBoxEndTextBox.Controls.Add(this.lblTextBoxRangeToEnterValue);
            this.grpBoxEndTextBox.Controls.Add(this.chkTextBoxRangeToNoUpper);
            this.grpBoxEndTextBox.Controls.Add(this.chkTextBoxRangeToInclude);
            this.grpBoxEndTextBox.Controls.Add(this.cmbTextBoxRangeTo);
            this.grpBoxEndTextBox.Controls.Add(this.btnTextBoxBrowseRange);
            this.grpBoxEndTextBox.Controls.Add(this.txtTextBoxRangeTo);
            this.grpBoxEndTextBox.Location = new System.Drawing.Point(377, 6);
            this.grpBoxEndTextBox.Name = "grpBoxEndTextBox";
            this.grpBoxEndTextBox.Size = new System.Drawing.Size(362, 106);
            this.grpBoxEndTextBox.TabIndex = 34;
            this.grpBoxEndTextBox.TabStop = false;
            this.grpBoxEndTextBox.Text = "End of range";
            // 
            // lblTextBoxRangeToEnterValue
            // 
            this.lblTextBoxRangeToEnterValue.AutoSize = true;
            this.lblTextBoxRangeToEnterValue.Location = new System.Drawing.Point(17, 45);
            this.lblTextBoxRangeToEnterValue.Name = "lblTextBoxRangeToEnterValue";
            this.lblTextBoxRangeToEnterValue.Size = new System.Drawing.Size(75, 13);
            this.lblTextBoxRangeToEnterValue.TabIndex = 38;
            this.lblTextBoxRangeToEnterValue.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.lblTextBoxRangeToEnterValue.Text = "Enter a value:";
            // 
            // chkTextBoxRangeToNoUpper
            // 
            this.chkTextBoxRangeToNoUpper.AutoSize = true;
            this.chkTextBoxRangeToNoUpper.Location = new System.Drawing.Point(147, 87);
            this.chkTextBoxRangeToNoUpper.Name = "chkTextBoxRangeToNoUpper";
            this.chkTextBoxRangeToNoUpper.Size = new System.Drawing.Size(99, 17);
            this.chkTextBoxRangeToNoUpper.TabIndex = 37;
            this.chkTextBoxRangeToNoUpper.Tag = "RangeToCheckBoxNoUpperFieldType#";
            this.chkTextBoxRangeToNoUpper.Text = "No upper value";
            this.chkTextBoxRangeToNoUpper.UseVisualStyleBackColor = true;
            // 
            // chkTextBoxRangeToInclude
            // 
            this.chkTextBoxRangeToInclude.AutoSize = true;
            this.chkTextBoxRangeToInclude.Checked = true;
            this.chkTextBoxRangeToInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextBoxRangeToInclude.Location = new System.Drawing.Point(23, 87);
            this.chkTextBoxRangeToInclude.Name = "chkTextBoxRangeToInclude";
            this.chkTextBoxRangeToInclude.Size = new System.Drawing.Size(110, 17);
            this.chkTextBoxRangeToInclude.TabIndex = 36;
            this.chkTextBoxRangeToInclude.Tag = "RangeToCheckBoxIncludeFieldType#";
            this.chkTextBoxRangeToInclude.Text = "Include this value";
            this.chkTextBoxRangeToInclude.UseVisualStyleBackColor = true;
            // 
            // cmbTextBoxRangeTo
            // 
            this.cmbTextBoxRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextBoxRangeTo.FormattingEnabled = true;
            this.cmbTextBoxRangeTo.Location = new System.Drawing.Point(20, 18);
            this.cmbTextBoxRangeTo.Name = "cmbTextBoxRangeTo";
            this.cmbTextBoxRangeTo.Size = new System.Drawing.Size(282, 21);
            this.cmbTextBoxRangeTo.TabIndex = 35;
            this.cmbTextBoxRangeTo.Tag = "HasDefaultListParameter#RangeToFieldValueList#ComboBoxRangeValueChanged#";
            // 
            // btnTextBoxBrowseRange
            // 
            this.btnTextBoxBrowseRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextBoxBrowseRange.Image = global::TelbeLio.Properties.Resources.browse1;
            this.btnTextBoxBrowseRange.Location = new System.Drawing.Point(323, 17);
            this.btnTextBoxBrowseRange.Name = "btnTextBoxBrowseRange";
            this.btnTextBoxBrowseRange.Size = new System.Drawing.Size(30, 23);
            this.btnTextBoxBrowseRange.TabIndex = 34;
            this.btnTextBoxBrowseRange.Tag = "RangeDynamicParameter#DynamicSearchRangeToButtonClick#";
            this.btnTextBoxBrowseRange.UseVisualStyleBackColor = true;
            this.btnTextBoxBrowseRange.Visible = false;
            // 
            // txtTextBoxRangeTo
            // 
            this.txtTextBoxRangeTo.Location = new System.Drawing.Point(20, 61);
            this.txtTextBoxRangeTo.Name = "txtTextBoxRangeTo";
            this.txtTextBoxRangeTo.Size = new System.Drawing.Size(282, 21);
            this.txtTextBoxRangeTo.TabIndex = 33;
            this.txtTextBoxRangeTo.Tag = "ControlLeaveCrystalParameterValueSet#RangeToFieldValue#EnableForCustomValuesOnly" +
    "#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.txtTextBoxRangeTo.Visible = false;
            // 
            // grpBoxStartTextBox
            // 
            this.grpBoxStartTextBox.Controls.Add(this.lblTextBoxRangeStartEnterValue);
            this.grpBoxStartTextBox.Controls.Add(this.chkTextBoxRangeStartNoLowerValue);
            this.grpBoxStartTextBox.Controls.Add(this.chkTextBoxRangeStartInclude);
            this.grpBoxStartTextBox.Controls.Add(this.cmbTextBoxRangeStart);
            this.grpBoxStartTextBox.Controls.Add(this.btnTextBoxBrowseRangeStart);
            this.grpBoxStartTextBox.Controls.Add(this.txtTextBoxRangeStart);
            this.grpBoxStartTextBox.Location = new System.Drawing.Point(9, 6);
            this.grpBoxStartTextBox.Name = "grpBoxStartTextBox";
            this.grpBoxStartTextBox.Size = new System.Drawing.Size(362, 106);
            this.grpBoxStartTextBox.TabIndex = 33;
            this.grpBoxStartTextBox.TabStop = false;
            this.grpBoxStartTextBox.Text = "Start of range";
            // 
            // lblTextBoxRangeStartEnterValue
            // 
            this.lblTextBoxRangeStartEnterValue.AutoSize = true;
            this.lblTextBoxRangeStartEnterValue.Location = new System.Drawing.Point(17, 45);
            this.lblTextBoxRangeStartEnterValue.Name = "lblTextBoxRangeStartEnterValue";
            this.lblTextBoxRangeStartEnterValue.Size = new System.Drawing.Size(75, 13);
            this.lblTextBoxRangeStartEnterValue.TabIndex = 37;
            this.lblTextBoxRangeStartEnterValue.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.lblTextBoxRangeStartEnterValue.Text = "Enter a value:";
            // 
            // chkTextBoxRangeStartNoLowerValue
            // 
            this.chkTextBoxRangeStartNoLowerValue.AutoSize = true;
            this.chkTextBoxRangeStartNoLowerValue.Location = new System.Drawing.Point(167, 87);
            this.chkTextBoxRangeStartNoLowerValue.Name = "chkTextBoxRangeStartNoLowerValue";
            this.chkTextBoxRangeStartNoLowerValue.Size = new System.Drawing.Size(97, 17);
            this.chkTextBoxRangeStartNoLowerValue.TabIndex = 36;
            this.chkTextBoxRangeStartNoLowerValue.Tag = "RangeStartCheckBoxNoLowerFieldType#";
            this.chkTextBoxRangeStartNoLowerValue.Text = "No lower value";
            this.chkTextBoxRangeStartNoLowerValue.UseVisualStyleBackColor = true;
            // 
            // chkTextBoxRangeStartInclude
            // 
            this.chkTextBoxRangeStartInclude.AutoSize = true;
            this.chkTextBoxRangeStartInclude.Checked = true;
            this.chkTextBoxRangeStartInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextBoxRangeStartInclude.Location = new System.Drawing.Point(20, 87);
            this.chkTextBoxRangeStartInclude.Name = "chkTextBoxRangeStartInclude";
            this.chkTextBoxRangeStartInclude.Size = new System.Drawing.Size(110, 17);
            this.chkTextBoxRangeStartInclude.TabIndex = 35;
            this.chkTextBoxRangeStartInclude.Tag = "RangeStartCheckBoxIncludeFieldType#";
            this.chkTextBoxRangeStartInclude.Text = "Include this value";
            this.chkTextBoxRangeStartInclude.UseVisualStyleBackColor = true;
            // 
            // cmbTextBoxRangeStart
            // 
            this.cmbTextBoxRangeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextBoxRangeStart.FormattingEnabled = true;
            this.cmbTextBoxRangeStart.Location = new System.Drawing.Point(20, 18);
            this.cmbTextBoxRangeStart.Name = "cmbTextBoxRangeStart";
            this.cmbTextBoxRangeStart.Size = new System.Drawing.Size(281, 21);
            this.cmbTextBoxRangeStart.TabIndex = 34;
            this.cmbTextBoxRangeStart.Tag = "HasDefaultListParameter#RangeStartFieldValueList#ComboBoxRangeStartValueChanged#";
            // 
            // btnTextBoxBrowseRangeStart
            // 
            this.btnTextBoxBrowseRangeStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextBoxBrowseRangeStart.Image = global::TelbeLio.Properties.Resources.browse1;
            this.btnTextBoxBrowseRangeStart.Location = new System.Drawing.Point(323, 17);
            this.btnTextBoxBrowseRangeStart.Name = "btnTextBoxBrowseRangeStart";
            this.btnTextBoxBrowseRangeStart.Size = new System.Drawing.Size(30, 23);
            this.btnTextBoxBrowseRangeStart.TabIndex = 33;
            this.btnTextBoxBrowseRangeStart.Tag = "DiscreteDynamicParameter#DynamicSearchRangeStartButtonClick#";
            this.btnTextBoxBrowseRangeStart.UseVisualStyleBackColor = true;
            this.btnTextBoxBrowseRangeStart.Visible = false;
            this.btnTextBoxBrowseRangeStart.Click += new System.EventHandler(this.btnTextBoxBrowseRangeStart_Click);
            // 
            // txtTextBoxRangeStart
            // 
            this.txtTextBoxRangeStart.Location = new System.Drawing.Point(20, 61);
            this.txtTextBoxRangeStart.Name = "txtTextBoxRangeStart";
            this.txtTextBoxRangeStart.Size = new System.Drawing.Size(281, 21);
            this.txtTextBoxRangeStart.TabIndex = 32;
            this.txtTextBoxRangeStart.Tag = "ControlLeaveCrystalParameterValueSet#RangeStartFieldValue#EnableForCustomValuesO" +
    "nly#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // btnTextBoxMultipleRangeParameter
            // 
            this.btnTextBoxMultipleRangeParameter.Location = new System.Drawing.Point(658, 115);
            this.btnTextBoxMultipleRangeParameter.Name = "btnTextBoxMultipleRangeParameter";
            this.btnTextBoxMultipleRangeParameter.Size = new System.Drawing.Size(81, 22);
            this.btnTextBoxMultipleRangeParameter.TabIndex = 10;
            this.btnTextBoxMultipleRangeParameter.Tag = "RangeMultipleParameter#ListViewAddRangeValueButtonClick#MultipleParameter#AddRange" +
    "Button#";
            this.btnTextBoxMultipleRangeParameter.Text = "Add range";
            this.btnTextBoxMultipleRangeParameter.UseVisualStyleBackColor = true;
            this.btnTextBoxMultipleRangeParameter.Visible = false;
            // 
            // pnlTime
            // 
            this.pnlTime.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlTime.Controls.Add(this.groupBox1);
            this.pnlTime.Controls.Add(this.grpBoxStartTime);
            this.pnlTime.Controls.Add(this.btnTimeMultipleRangeParameter);
            this.pnlTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTime.Location = new System.Drawing.Point(0, 212);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new System.Drawing.Size(757, 138);
            this.pnlTime.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.cmbTimeRangeTo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.chkTimeBoxRangeToNoUpper);
            this.groupBox1.Controls.Add(this.chkTimeRangeToInclude);
            this.groupBox1.Controls.Add(this.dtpTimeRangeTo);
            this.groupBox1.Location = new System.Drawing.Point(377, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 106);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "End of range";
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button6.Location = new System.Drawing.Point(323, 17);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 23);
            this.button6.TabIndex = 40;
            this.button6.Tag = "RangeDynamicParameter#DynamicSearchRangeToButtonClick#";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            // 
            // cmbTimeRangeTo
            // 
            this.cmbTimeRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeRangeTo.FormattingEnabled = true;
            this.cmbTimeRangeTo.Location = new System.Drawing.Point(20, 17);
            this.cmbTimeRangeTo.Name = "cmbTimeRangeTo";
            this.cmbTimeRangeTo.Size = new System.Drawing.Size(282, 21);
            this.cmbTimeRangeTo.TabIndex = 39;
            this.cmbTimeRangeTo.Tag = "HasDefaultListParameter#RangeToFieldValueList#ComboBoxRangeValueChanged#";
            this.cmbTimeRangeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTimeRangeTo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 38;
            this.label4.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label4.Text = "Enter a value:";
            // 
            // chkTimeBoxRangeToNoUpper
            // 
            this.chkTimeBoxRangeToNoUpper.AutoSize = true;
            this.chkTimeBoxRangeToNoUpper.Location = new System.Drawing.Point(147, 87);
            this.chkTimeBoxRangeToNoUpper.Name = "chkTimeBoxRangeToNoUpper";
            this.chkTimeBoxRangeToNoUpper.Size = new System.Drawing.Size(99, 17);
            this.chkTimeBoxRangeToNoUpper.TabIndex = 37;
            this.chkTimeBoxRangeToNoUpper.Tag = "RangeToCheckBoxNoUpperFieldType#";
            this.chkTimeBoxRangeToNoUpper.Text = "No upper value";
            this.chkTimeBoxRangeToNoUpper.UseVisualStyleBackColor = true;
            // 
            // chkTimeRangeToInclude
            // 
            this.chkTimeRangeToInclude.AutoSize = true;
            this.chkTimeRangeToInclude.Checked = true;
            this.chkTimeRangeToInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimeRangeToInclude.Location = new System.Drawing.Point(23, 87);
            this.chkTimeRangeToInclude.Name = "chkTimeRangeToInclude";
            this.chkTimeRangeToInclude.Size = new System.Drawing.Size(110, 17);
            this.chkTimeRangeToInclude.TabIndex = 36;
            this.chkTimeRangeToInclude.Tag = "RangeToCheckBoxIncludeFieldType#";
            this.chkTimeRangeToInclude.Text = "Include this value";
            this.chkTimeRangeToInclude.UseVisualStyleBackColor = true;
            // 
            // dtpTimeRangeTo
            // 
            this.dtpTimeRangeTo.CustomFormat = "";
            this.dtpTimeRangeTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeRangeTo.Location = new System.Drawing.Point(20, 61);
            this.dtpTimeRangeTo.Name = "dtpTimeRangeTo";
            this.dtpTimeRangeTo.ShowUpDown = true;
            this.dtpTimeRangeTo.Size = new System.Drawing.Size(282, 21);
            this.dtpTimeRangeTo.TabIndex = 3;
            this.dtpTimeRangeTo.Tag = "ControlLeaveCrystalParameterValueSet#RangeToFieldValue#EnableForCustomValuesOnly" +
    "#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // grpBoxStartTime
            // 
            this.grpBoxStartTime.Controls.Add(this.button5);
            this.grpBoxStartTime.Controls.Add(this.cmbTimeRangeStart);
            this.grpBoxStartTime.Controls.Add(this.dtpTimeRangeStart);
            this.grpBoxStartTime.Controls.Add(this.label3);
            this.grpBoxStartTime.Controls.Add(this.chkTimeRangeStartNoLowerValue);
            this.grpBoxStartTime.Controls.Add(this.chkTimeRangeStartInclude);
            this.grpBoxStartTime.Location = new System.Drawing.Point(9, 6);
            this.grpBoxStartTime.Name = "grpBoxStartTime";
            this.grpBoxStartTime.Size = new System.Drawing.Size(362, 106);
            this.grpBoxStartTime.TabIndex = 35;
            this.grpBoxStartTime.TabStop = false;
            this.grpBoxStartTime.Text = "Start of range";
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button5.Location = new System.Drawing.Point(323, 17);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(30, 23);
            this.button5.TabIndex = 41;
            this.button5.Tag = "DiscreteDynamicParameter#DynamicSearchRangeStartButtonClick#";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // cmbTimeRangeStart
            // 
            this.cmbTimeRangeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeRangeStart.FormattingEnabled = true;
            this.cmbTimeRangeStart.Location = new System.Drawing.Point(19, 17);
            this.cmbTimeRangeStart.Name = "cmbTimeRangeStart";
            this.cmbTimeRangeStart.Size = new System.Drawing.Size(281, 21);
            this.cmbTimeRangeStart.TabIndex = 40;
            this.cmbTimeRangeStart.Tag = "HasDefaultListParameter#RangeStartFieldValueList#ComboBoxRangeStartValueChanged#";
            // 
            // dtpTimeRangeStart
            // 
            this.dtpTimeRangeStart.CustomFormat = "";
            this.dtpTimeRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeRangeStart.Location = new System.Drawing.Point(20, 61);
            this.dtpTimeRangeStart.Name = "dtpTimeRangeStart";
            this.dtpTimeRangeStart.ShowUpDown = true;
            this.dtpTimeRangeStart.Size = new System.Drawing.Size(281, 21);
            this.dtpTimeRangeStart.TabIndex = 38;
            this.dtpTimeRangeStart.Tag = "ControlLeaveCrystalParameterValueSet#RangeStartFieldValue#EnableForCustomValuesO" +
    "nly#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 37;
            this.label3.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label3.Text = "Enter a value:";
            // 
            // chkTimeRangeStartNoLowerValue
            // 
            this.chkTimeRangeStartNoLowerValue.AutoSize = true;
            this.chkTimeRangeStartNoLowerValue.Location = new System.Drawing.Point(167, 87);
            this.chkTimeRangeStartNoLowerValue.Name = "chkTimeRangeStartNoLowerValue";
            this.chkTimeRangeStartNoLowerValue.Size = new System.Drawing.Size(97, 17);
            this.chkTimeRangeStartNoLowerValue.TabIndex = 36;
            this.chkTimeRangeStartNoLowerValue.Tag = "RangeStartCheckBoxNoLowerFieldType#";
            this.chkTimeRangeStartNoLowerValue.Text = "No lower value";
            this.chkTimeRangeStartNoLowerValue.UseVisualStyleBackColor = true;
            // 
            // chkTimeRangeStartInclude
            // 
            this.chkTimeRangeStartInclude.AutoSize = true;
            this.chkTimeRangeStartInclude.Checked = true;
            this.chkTimeRangeStartInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimeRangeStartInclude.Location = new System.Drawing.Point(20, 87);
            this.chkTimeRangeStartInclude.Name = "chkTimeRangeStartInclude";
            this.chkTimeRangeStartInclude.Size = new System.Drawing.Size(110, 17);
            this.chkTimeRangeStartInclude.TabIndex = 35;
            this.chkTimeRangeStartInclude.Tag = "RangeStartCheckBoxIncludeFieldType#";
            this.chkTimeRangeStartInclude.Text = "Include this value";
            this.chkTimeRangeStartInclude.UseVisualStyleBackColor = true;
            // 
            // btnTimeMultipleRangeParameter
            // 
            this.btnTimeMultipleRangeParameter.Location = new System.Drawing.Point(658, 115);
            this.btnTimeMultipleRangeParameter.Name = "btnTimeMultipleRangeParameter";
            this.btnTimeMultipleRangeParameter.Size = new System.Drawing.Size(81, 22);
            this.btnTimeMultipleRangeParameter.TabIndex = 16;
            this.btnTimeMultipleRangeParameter.Tag = "RangeMultipleParameter#ListViewAddRangeValueButtonClick#MultipleParameter#AddRange" +
    "Button#";
            this.btnTimeMultipleRangeParameter.Text = "Add range";
            this.btnTimeMultipleRangeParameter.UseVisualStyleBackColor = true;
            this.btnTimeMultipleRangeParameter.Visible = false;
            // 
            // pnlDate
            // 
            this.pnlDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlDate.Controls.Add(this.grpBoxEndDate);
            this.pnlDate.Controls.Add(this.grpBoxStartDate);
            this.pnlDate.Controls.Add(this.btnDateMultipleRangeParameter);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new System.Drawing.Point(0, 13);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(757, 138);
            this.pnlDate.TabIndex = 15;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // grpBoxEndDate
            // 
            this.grpBoxEndDate.Controls.Add(this.button4);
            this.grpBoxEndDate.Controls.Add(this.cmbDateRangeTo);
            this.grpBoxEndDate.Controls.Add(this.dtpDateRangeTo);
            this.grpBoxEndDate.Controls.Add(this.label2);
            this.grpBoxEndDate.Controls.Add(this.chkDateRangeToNoUpper);
            this.grpBoxEndDate.Controls.Add(this.chkDateRangeToInclude);
            this.grpBoxEndDate.Location = new System.Drawing.Point(377, 7);
            this.grpBoxEndDate.Name = "grpBoxEndDate";
            this.grpBoxEndDate.Size = new System.Drawing.Size(362, 106);
            this.grpBoxEndDate.TabIndex = 35;
            this.grpBoxEndDate.TabStop = false;
            this.grpBoxEndDate.Text = "End of range";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button4.Location = new System.Drawing.Point(323, 17);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 23);
            this.button4.TabIndex = 41;
            this.button4.Tag = "RangeDynamicParameter#DynamicSearchRangeToButtonClick#";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // cmbDateRangeTo
            // 
            this.cmbDateRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateRangeTo.FormattingEnabled = true;
            this.cmbDateRangeTo.Location = new System.Drawing.Point(20, 19);
            this.cmbDateRangeTo.Name = "cmbDateRangeTo";
            this.cmbDateRangeTo.Size = new System.Drawing.Size(282, 21);
            this.cmbDateRangeTo.TabIndex = 40;
            this.cmbDateRangeTo.Tag = "HasDefaultListParameter#RangeToFieldValueList#ComboBoxRangeValueChanged#";
            // 
            // dtpDateRangeTo
            // 
            this.dtpDateRangeTo.CustomFormat = "";
            this.dtpDateRangeTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateRangeTo.Location = new System.Drawing.Point(20, 64);
            this.dtpDateRangeTo.Name = "dtpDateRangeTo";
            this.dtpDateRangeTo.Size = new System.Drawing.Size(282, 21);
            this.dtpDateRangeTo.TabIndex = 39;
            this.dtpDateRangeTo.Tag = "ControlLeaveCrystalParameterValueSet#RangeToFieldValue#EnableForCustomValuesOnly" +
    "#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 38;
            this.label2.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label2.Text = "Enter a value:";
            // 
            // chkDateRangeToNoUpper
            // 
            this.chkDateRangeToNoUpper.AutoSize = true;
            this.chkDateRangeToNoUpper.Location = new System.Drawing.Point(147, 87);
            this.chkDateRangeToNoUpper.Name = "chkDateRangeToNoUpper";
            this.chkDateRangeToNoUpper.Size = new System.Drawing.Size(99, 17);
            this.chkDateRangeToNoUpper.TabIndex = 37;
            this.chkDateRangeToNoUpper.Tag = "RangeToCheckBoxNoUpperFieldType#";
            this.chkDateRangeToNoUpper.Text = "No upper value";
            this.chkDateRangeToNoUpper.UseVisualStyleBackColor = true;
            // 
            // chkDateRangeToInclude
            // 
            this.chkDateRangeToInclude.AutoSize = true;
            this.chkDateRangeToInclude.Checked = true;
            this.chkDateRangeToInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateRangeToInclude.Location = new System.Drawing.Point(23, 87);
            this.chkDateRangeToInclude.Name = "chkDateRangeToInclude";
            this.chkDateRangeToInclude.Size = new System.Drawing.Size(110, 17);
            this.chkDateRangeToInclude.TabIndex = 36;
            this.chkDateRangeToInclude.Tag = "RangeToCheckBoxIncludeFieldType#";
            this.chkDateRangeToInclude.Text = "Include this value";
            this.chkDateRangeToInclude.UseVisualStyleBackColor = true;
            // 
            // grpBoxStartDate
            // 
            this.grpBoxStartDate.Controls.Add(this.button3);
            this.grpBoxStartDate.Controls.Add(this.dtpDateRangeStart);
            this.grpBoxStartDate.Controls.Add(this.cmbDateRangeStart);
            this.grpBoxStartDate.Controls.Add(this.label1);
            this.grpBoxStartDate.Controls.Add(this.chkDateRangeStartNoLowerValue);
            this.grpBoxStartDate.Controls.Add(this.chkDateRangeStartInclude);
            this.grpBoxStartDate.Location = new System.Drawing.Point(9, 7);
            this.grpBoxStartDate.Name = "grpBoxStartDate";
            this.grpBoxStartDate.Size = new System.Drawing.Size(362, 106);
            this.grpBoxStartDate.TabIndex = 34;
            this.grpBoxStartDate.TabStop = false;
            this.grpBoxStartDate.Text = "Start of range";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button3.Location = new System.Drawing.Point(323, 17);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 23);
            this.button3.TabIndex = 41;
            this.button3.Tag = "DiscreteDynamicParameter#DynamicSearchRangeStartButtonClick#";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // dtpDateRangeStart
            // 
            this.dtpDateRangeStart.CustomFormat = "";
            this.dtpDateRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateRangeStart.Location = new System.Drawing.Point(20, 61);
            this.dtpDateRangeStart.Name = "dtpDateRangeStart";
            this.dtpDateRangeStart.Size = new System.Drawing.Size(281, 21);
            this.dtpDateRangeStart.TabIndex = 40;
            this.dtpDateRangeStart.Tag = "ControlLeaveCrystalParameterValueSet#RangeStartFieldValue#EnableForCustomValuesO" +
    "nly#RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            // 
            // cmbDateRangeStart
            // 
            this.cmbDateRangeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateRangeStart.FormattingEnabled = true;
            this.cmbDateRangeStart.Location = new System.Drawing.Point(20, 18);
            this.cmbDateRangeStart.Name = "cmbDateRangeStart";
            this.cmbDateRangeStart.Size = new System.Drawing.Size(281, 21);
            this.cmbDateRangeStart.TabIndex = 39;
            this.cmbDateRangeStart.Tag = "HasDefaultListParameter#RangeStartFieldValueList#ComboBoxRangeStartValueChanged#";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 37;
            this.label1.Tag = "RangeAllowCustom#DoesNotAllowCustomValuesParameter#";
            this.label1.Text = "Enter a value:";
            // 
            // chkDateRangeStartNoLowerValue
            // 
            this.chkDateRangeStartNoLowerValue.AutoSize = true;
            this.chkDateRangeStartNoLowerValue.Location = new System.Drawing.Point(167, 87);
            this.chkDateRangeStartNoLowerValue.Name = "chkDateRangeStartNoLowerValue";
            this.chkDateRangeStartNoLowerValue.Size = new System.Drawing.Size(97, 17);
            this.chkDateRangeStartNoLowerValue.TabIndex = 36;
            this.chkDateRangeStartNoLowerValue.Tag = "RangeStartCheckBoxNoLowerFieldType#";
            this.chkDateRangeStartNoLowerValue.Text = "No lower value";
            this.chkDateRangeStartNoLowerValue.UseVisualStyleBackColor = true;
            // 
            // chkDateRangeStartInclude
            // 
            this.chkDateRangeStartInclude.AutoSize = true;
            this.chkDateRangeStartInclude.Checked = true;
            this.chkDateRangeStartInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateRangeStartInclude.Location = new System.Drawing.Point(20, 87);
            this.chkDateRangeStartInclude.Name = "chkDateRangeStartInclude";
            this.chkDateRangeStartInclude.Size = new System.Drawing.Size(110, 17);
            this.chkDateRangeStartInclude.TabIndex = 35;
            this.chkDateRangeStartInclude.Tag = "RangeStartCheckBoxIncludeFieldType#";
            this.chkDateRangeStartInclude.Text = "Include this value";
            this.chkDateRangeStartInclude.UseVisualStyleBackColor = true;
            // 
            // btnDateMultipleRangeParameter
            // 
            this.btnDateMultipleRangeParameter.Location = new System.Drawing.Point(658, 115);
            this.btnDateMultipleRangeParameter.Name = "btnDateMultipleRangeParameter";
            this.btnDateMultipleRangeParameter.Size = new System.Drawing.Size(81, 22);
            this.btnDateMultipleRangeParameter.TabIndex = 21;
            this.btnDateMultipleRangeParameter.Tag = "RangeMultipleParameter#ListViewAddRangeValueButtonClick#MultipleParameter#AddRange" +
    "Button#";
            this.btnDateMultipleRangeParameter.Text = "Add range";
            this.btnDateMultipleRangeParameter.UseVisualStyleBackColor = true;
            this.btnDateMultipleRangeParameter.Visible = false;
            // 
            // pnlBoolean
            // 
            this.pnlBoolean.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlBoolean.Controls.Add(this.chkBoolean);
            this.pnlBoolean.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBoolean.Location = new System.Drawing.Point(0, 0);
            this.pnlBoolean.Name = "pnlBoolean";
            this.pnlBoolean.Size = new System.Drawing.Size(757, 13);
            this.pnlBoolean.TabIndex = 16;
            // 
            // chkBoolean
            // 
            this.chkBoolean.AutoSize = true;
            this.chkBoolean.Location = new System.Drawing.Point(6, 0);
            this.chkBoolean.Name = "chkBoolean";
            this.chkBoolean.Size = new System.Drawing.Size(15, 14);
            this.chkBoolean.TabIndex = 3;
            this.chkBoolean.Tag = "ControlLeaveCrystalParameterValueSet#DiscreteFieldValue#";
            this.chkBoolean.UseVisualStyleBackColor = true;
            // 
            // pnlMultiple
            // 
            this.pnlMultiple.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.pnlMultiple.Controls.Add(this.button11);
            this.pnlMultiple.Controls.Add(this.label9);
            this.pnlMultiple.Controls.Add(this.txtBoxDiscreteMultiple);
            this.pnlMultiple.Controls.Add(this.button1);
            this.pnlMultiple.Controls.Add(this.btnMultipleSelectAll);
            this.pnlMultiple.Controls.Add(this.btnMultipleSelect);
            this.pnlMultiple.Controls.Add(this.btnMultipleRemoveAll);
            this.pnlMultiple.Controls.Add(this.btnMultipleRemove);
            this.pnlMultiple.Controls.Add(this.lvwMultipleSelected);
            this.pnlMultiple.Controls.Add(this.lblMultipleSelected);
            this.pnlMultiple.Controls.Add(this.lvwMultipleAvailable);
            this.pnlMultiple.Controls.Add(this.lblMultipleAvailable);
            this.pnlMultiple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMultiple.Location = new System.Drawing.Point(0, 809);
            this.pnlMultiple.Name = "pnlMultiple";
            this.pnlMultiple.Size = new System.Drawing.Size(757, 225);
            this.pnlMultiple.TabIndex = 18;
            this.pnlMultiple.Tag = "MultipleParameter#";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(231, 264);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(81, 22);
            this.button11.TabIndex = 46;
            this.button11.Tag = "DiscreteDynamicParameter#DiscreteAndDynamicParameter#DiscreteSeacrhSelectButtonCl" +
    "ick#";
            this.button11.Text = "Add";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 227);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 13);
            this.label9.TabIndex = 45;
            this.label9.Tag = "DiscreteDynamicParameter#DiscreteAndDynamicParameter#";
            this.label9.Text = "Enter a discrete value:";
            // 
            // txtBoxDiscreteMultiple
            // 
            this.txtBoxDiscreteMultiple.Location = new System.Drawing.Point(29, 243);
            this.txtBoxDiscreteMultiple.Name = "txtBoxDiscreteMultiple";
            this.txtBoxDiscreteMultiple.ReadOnly = true;
            this.txtBoxDiscreteMultiple.Size = new System.Drawing.Size(282, 21);
            this.txtBoxDiscreteMultiple.TabIndex = 39;
            this.txtBoxDiscreteMultiple.Tag = "DiscreteDynamicParameter#DiscreteAndDynamicParameter#TextBoxDiscreteSearchValueS" +
    "elected#";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button1.Location = new System.Drawing.Point(333, 243);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 23);
            this.button1.TabIndex = 38;
            this.button1.Tag = "DiscreteDynamicParameter#DynamicSearchDiscreteButtonClick#DiscreteAndDynamicParam" +
    "eter#";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // btnMultipleSelectAll
            // 
            this.btnMultipleSelectAll.Location = new System.Drawing.Point(312, 105);
            this.btnMultipleSelectAll.Name = "btnMultipleSelectAll";
            this.btnMultipleSelectAll.Size = new System.Drawing.Size(81, 22);
            this.btnMultipleSelectAll.TabIndex = 7;
            this.btnMultipleSelectAll.Tag = "ListViewAllSelectButtonClick#DiscreteMultipleParameter#NotVisibleIfIsDynamicParam" +
    "eter#NotEnabledDoesNotHaveDefaultList#ButtonAddAllListView#";
            this.btnMultipleSelectAll.Text = "Add All";
            this.btnMultipleSelectAll.UseVisualStyleBackColor = true;
            this.btnMultipleSelectAll.Click += new System.EventHandler(this.btnMultipleSelectAll_Click);
            // 
            // btnMultipleSelect
            // 
            this.btnMultipleSelect.Location = new System.Drawing.Point(312, 77);
            this.btnMultipleSelect.Name = "btnMultipleSelect";
            this.btnMultipleSelect.Size = new System.Drawing.Size(81, 22);
            this.btnMultipleSelect.TabIndex = 6;
            this.btnMultipleSelect.Tag = "ListViewMultipleSelectButtonClick#DiscreteMultipleParameter#NotVisibleIfIsDynamic" +
    "Parameter#NotEnabledDoesNotHaveDefaultList#ButtonAddListView#";
            this.btnMultipleSelect.Text = "Add";
            this.btnMultipleSelect.UseVisualStyleBackColor = true;
            this.btnMultipleSelect.Click += new System.EventHandler(this.btnMultipleSelect_Click);
            // 
            // btnMultipleRemoveAll
            // 
            this.btnMultipleRemoveAll.Location = new System.Drawing.Point(598, 202);
            this.btnMultipleRemoveAll.Name = "btnMultipleRemoveAll";
            this.btnMultipleRemoveAll.Size = new System.Drawing.Size(81, 22);
            this.btnMultipleRemoveAll.TabIndex = 5;
            this.btnMultipleRemoveAll.Tag = "ListViewAllDeleteButtonClick#ButtonRemoveAll#";
            this.btnMultipleRemoveAll.Text = "Remove All";
            this.btnMultipleRemoveAll.UseVisualStyleBackColor = true;
            this.btnMultipleRemoveAll.Click += new System.EventHandler(this.btnMultipleRemoveAll_Click);
            // 
            // btnMultipleRemove
            // 
            this.btnMultipleRemove.Location = new System.Drawing.Point(511, 202);
            this.btnMultipleRemove.Name = "btnMultipleRemove";
            this.btnMultipleRemove.Size = new System.Drawing.Size(81, 22);
            this.btnMultipleRemove.TabIndex = 4;
            this.btnMultipleRemove.Tag = "ListViewMultipleDeleteButtonClick#ButtonRemove#";
            this.btnMultipleRemove.Text = "Remove";
            this.btnMultipleRemove.UseVisualStyleBackColor = true;
            this.btnMultipleRemove.Click += new System.EventHandler(this.btnMultipleRemove_Click);
            // 
            // lvwMultipleSelected
            // 
            this.lvwMultipleSelected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvwMultipleSelected.FullRowSelect = true;
            this.lvwMultipleSelected.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwMultipleSelected.Location = new System.Drawing.Point(397, 19);
            this.lvwMultipleSelected.Name = "lvwMultipleSelected";
            this.lvwMultipleSelected.Size = new System.Drawing.Size(282, 182);
            this.lvwMultipleSelected.TabIndex = 3;
            this.lvwMultipleSelected.UseCompatibleStateImageBehavior = false;
            this.lvwMultipleSelected.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 100;
            // 
            // lblMultipleSelected
            // 
            this.lblMultipleSelected.AutoSize = true;
            this.lblMultipleSelected.Location = new System.Drawing.Point(394, 3);
            this.lblMultipleSelected.Name = "lblMultipleSelected";
            this.lblMultipleSelected.Size = new System.Drawing.Size(82, 13);
            this.lblMultipleSelected.TabIndex = 2;
            this.lblMultipleSelected.Tag = "labelMultipleSelected#";
            this.lblMultipleSelected.Text = "Selected Values";
            // 
            // lvwMultipleAvailable
            // 
            this.lvwMultipleAvailable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwMultipleAvailable.FullRowSelect = true;
            this.lvwMultipleAvailable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwMultipleAvailable.Location = new System.Drawing.Point(28, 19);
            this.lvwMultipleAvailable.Name = "lvwMultipleAvailable";
            this.lvwMultipleAvailable.Size = new System.Drawing.Size(282, 182);
            this.lvwMultipleAvailable.TabIndex = 1;
            this.lvwMultipleAvailable.Tag = "PopulateListView#DiscreteMultipleParameter#NotVisibleIfIsDynamicParameter#NotEnab" +
    "ledDoesNotHaveDefaultList#";
            this.lvwMultipleAvailable.UseCompatibleStateImageBehavior = false;
            this.lvwMultipleAvailable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // lblMultipleAvailable
            // 
            this.lblMultipleAvailable.AutoSize = true;
            this.lblMultipleAvailable.Location = new System.Drawing.Point(29, 3);
            this.lblMultipleAvailable.Name = "lblMultipleAvailable";
            this.lblMultipleAvailable.Size = new System.Drawing.Size(84, 13);
            this.lblMultipleAvailable.TabIndex = 0;
            this.lblMultipleAvailable.Tag = "DiscreteMultipleParameter#NotVisibleIfIsDynamicParameter#labelMultipleAvailable#";
            this.lblMultipleAvailable.Text = "Available Values";
            // 
            // pnlTextBoxDiscreteCustom
            // 
            this.pnlTextBoxDiscreteCustom.Controls.Add(this.button13);
            this.pnlTextBoxDiscreteCustom.Controls.Add(this.label10);
            this.pnlTextBoxDiscreteCustom.Controls.Add(this.txtTextBoxDiscrete);
            this.pnlTextBoxDiscreteCustom.Controls.Add(this.btnTextBoxMultiple);
            this.pnlTextBoxDiscreteCustom.Controls.Add(this.cmbTextBoxDiscrete);
            this.pnlTextBoxDiscreteCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTextBoxDiscreteCustom.Location = new System.Drawing.Point(0, 549);
            this.pnlTextBoxDiscreteCustom.Name = "pnlTextBoxDiscreteCustom";
            this.pnlTextBoxDiscreteCustom.Size = new System.Drawing.Size(757, 61);
            this.pnlTextBoxDiscreteCustom.TabIndex = 19;
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button13.Location = new System.Drawing.Point(331, 14);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(31, 23);
            this.button13.TabIndex = 47;
            this.button13.Tag = "DynamicDiscreteSingleParameter#ButtonSearchDynamicSingleDiscrete#DynamicDiscreteSi" +
    "ngleParameterButtonClick#";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Enter a discrete value:";
            // 
            // txtTextBoxDiscrete
            // 
            this.txtTextBoxDiscrete.Location = new System.Drawing.Point(28, 17);
            this.txtTextBoxDiscrete.Multiline = true;
            this.txtTextBoxDiscrete.Name = "txtTextBoxDiscrete";
            this.txtTextBoxDiscrete.Size = new System.Drawing.Size(282, 20);
            this.txtTextBoxDiscrete.TabIndex = 35;
            this.txtTextBoxDiscrete.Tag = "ControlLeaveCrystalParameterValueSet#DiscreteFieldValue#EnableForCustomValuesOnl" +
    "y#";
            // 
            // btnTextBoxMultiple
            // 
            this.btnTextBoxMultiple.Location = new System.Drawing.Point(230, 38);
            this.btnTextBoxMultiple.Name = "btnTextBoxMultiple";
            this.btnTextBoxMultiple.Size = new System.Drawing.Size(81, 22);
            this.btnTextBoxMultiple.TabIndex = 34;
            this.btnTextBoxMultiple.Tag = "DiscreteMultipleParameter#ListViewAddDiscreteValueButtonClick#EnableForCustomValu" +
    "esOnly#";
            this.btnTextBoxMultiple.Text = "Add";
            this.btnTextBoxMultiple.UseVisualStyleBackColor = true;
            this.btnTextBoxMultiple.Visible = false;
            // 
            // cmbTextBoxDiscrete
            // 
            this.cmbTextBoxDiscrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextBoxDiscrete.FormattingEnabled = true;
            this.cmbTextBoxDiscrete.Location = new System.Drawing.Point(29, 16);
            this.cmbTextBoxDiscrete.Name = "cmbTextBoxDiscrete";
            this.cmbTextBoxDiscrete.Size = new System.Drawing.Size(299, 21);
            this.cmbTextBoxDiscrete.TabIndex = 36;
            this.cmbTextBoxDiscrete.Tag = "HasDefaultListParameter#DiscreteFieldValueList#ComboBoxDiscreteValueChanged#Allow" +
    "MultipleIsFalse#ComboBoxDynamicDiscreteSingle#";
            // 
            // pnlDateDiscreteCustom
            // 
            this.pnlDateDiscreteCustom.Controls.Add(this.button15);
            this.pnlDateDiscreteCustom.Controls.Add(this.label7);
            this.pnlDateDiscreteCustom.Controls.Add(this.button9);
            this.pnlDateDiscreteCustom.Controls.Add(this.txtDateDiscrete);
            this.pnlDateDiscreteCustom.Controls.Add(this.cmbDateDiscrete);
            this.pnlDateDiscreteCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateDiscreteCustom.Location = new System.Drawing.Point(0, 151);
            this.pnlDateDiscreteCustom.Name = "pnlDateDiscreteCustom";
            this.pnlDateDiscreteCustom.Size = new System.Drawing.Size(757, 61);
            this.pnlDateDiscreteCustom.TabIndex = 20;
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button15.Location = new System.Drawing.Point(331, 14);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(31, 23);
            this.button15.TabIndex = 47;
            this.button15.Tag = "DynamicDiscreteSingleParameter#ButtonSearchDynamicSingleDiscrete#DynamicDiscreteSi" +
    "ngleParameterButtonClick#";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "Enter a discrete value:";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(230, 38);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(81, 22);
            this.button9.TabIndex = 42;
            this.button9.Tag = "DiscreteMultipleParameter#ListViewAddDiscreteValueButtonClick#EnableForCustomValu" +
    "esOnly#";
            this.button9.Text = "Add";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            // 
            // txtDateDiscrete
            // 
            this.txtDateDiscrete.CustomFormat = "";
            this.txtDateDiscrete.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDateDiscrete.Location = new System.Drawing.Point(29, 17);
            this.txtDateDiscrete.Name = "txtDateDiscrete";
            this.txtDateDiscrete.Size = new System.Drawing.Size(282, 21);
            this.txtDateDiscrete.TabIndex = 41;
            this.txtDateDiscrete.Tag = "ControlLeaveCrystalParameterValueSet#DiscreteFieldValue#EnableForCustomValuesOnl" +
    "y#";
            // 
            // cmbDateDiscrete
            // 
            this.cmbDateDiscrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateDiscrete.FormattingEnabled = true;
            this.cmbDateDiscrete.Location = new System.Drawing.Point(29, 16);
            this.cmbDateDiscrete.Name = "cmbDateDiscrete";
            this.cmbDateDiscrete.Size = new System.Drawing.Size(299, 21);
            this.cmbDateDiscrete.TabIndex = 36;
            this.cmbDateDiscrete.Tag = "HasDefaultListParameter#DiscreteFieldValueList#ComboBoxDiscreteValueChanged#Allow" +
    "MultipleIsFalse#ComboBoxDynamicDiscreteSingle#";
            // 
            // pnlTimeDiscreteCustom
            // 
            this.pnlTimeDiscreteCustom.Controls.Add(this.button14);
            this.pnlTimeDiscreteCustom.Controls.Add(this.label8);
            this.pnlTimeDiscreteCustom.Controls.Add(this.button10);
            this.pnlTimeDiscreteCustom.Controls.Add(this.dateTimePicker2);
            this.pnlTimeDiscreteCustom.Controls.Add(this.txtTimeDiscrete);
            this.pnlTimeDiscreteCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimeDiscreteCustom.Location = new System.Drawing.Point(0, 350);
            this.pnlTimeDiscreteCustom.Name = "pnlTimeDiscreteCustom";
            this.pnlTimeDiscreteCustom.Size = new System.Drawing.Size(757, 61);
            this.pnlTimeDiscreteCustom.TabIndex = 21;
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button14.Location = new System.Drawing.Point(331, 14);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(31, 23);
            this.button14.TabIndex = 47;
            this.button14.Tag = "DynamicDiscreteSingleParameter#ButtonSearchDynamicSingleDiscrete#DynamicDiscreteSi" +
    "ngleParameterButtonClick#";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "Enter a discrete value:";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(230, 38);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(81, 22);
            this.button10.TabIndex = 43;
            this.button10.Tag = "DiscreteMultipleParameter#ListViewAddDiscreteValueButtonClick#EnableForCustomValu" +
    "esOnly#";
            this.button10.Text = "Add";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new System.Drawing.Point(28, 17);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(282, 21);
            this.dateTimePicker2.TabIndex = 39;
            this.dateTimePicker2.Tag = "ControlLeaveCrystalParameterValueSet#DiscreteFieldValue#EnableForCustomValuesOnl" +
    "y#";
            // 
            // txtTimeDiscrete
            // 
            this.txtTimeDiscrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtTimeDiscrete.FormattingEnabled = true;
            this.txtTimeDiscrete.Location = new System.Drawing.Point(29, 16);
            this.txtTimeDiscrete.Name = "txtTimeDiscrete";
            this.txtTimeDiscrete.Size = new System.Drawing.Size(298, 21);
            this.txtTimeDiscrete.TabIndex = 36;
            this.txtTimeDiscrete.Tag = "HasDefaultListParameter#DiscreteFieldValueList#ComboBoxDiscreteValueChanged#Allow" +
    "MultipleIsFalse#ComboBoxDynamicDiscreteSingle#";
            // 
            // pnlDateTimeDiscreteCustom
            // 
            this.pnlDateTimeDiscreteCustom.Controls.Add(this.button12);
            this.pnlDateTimeDiscreteCustom.Controls.Add(this.label11);
            this.pnlDateTimeDiscreteCustom.Controls.Add(this.button2);
            this.pnlDateTimeDiscreteCustom.Controls.Add(this.txtDateTimeDiscrete);
            this.pnlDateTimeDiscreteCustom.Controls.Add(this.comboBox2);
            this.pnlDateTimeDiscreteCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateTimeDiscreteCustom.Location = new System.Drawing.Point(0, 748);
            this.pnlDateTimeDiscreteCustom.Name = "pnlDateTimeDiscreteCustom";
            this.pnlDateTimeDiscreteCustom.Size = new System.Drawing.Size(757, 61);
            this.pnlDateTimeDiscreteCustom.TabIndex = 22;
            // 
            // button12
            // 
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Image = global::TelbeLio.Properties.Resources.browse1;
            this.button12.Location = new System.Drawing.Point(331, 14);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(31, 23);
            this.button12.TabIndex = 46;
            this.button12.Tag = "DynamicDiscreteSingleParameter#ButtonSearchDynamicSingleDiscrete#DynamicDiscreteSi" +
    "ngleParameterButtonClick#";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 13);
            this.label11.TabIndex = 45;
            this.label11.Text = "Enter a discrete value:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(230, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(81, 22);
            this.button2.TabIndex = 40;
            this.button2.Tag = "DiscreteMultipleParameter#ListViewAddDiscreteValueButtonClick#EnableForCustomValu" +
    "esOnly#";
            this.button2.Text = "Add";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // txtDateTimeDiscrete
            // 
            this.txtDateTimeDiscrete.CustomFormat = "MM dd yyyy HH mm ss";
            this.txtDateTimeDiscrete.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateTimeDiscrete.Location = new System.Drawing.Point(28, 17);
            this.txtDateTimeDiscrete.Name = "txtDateTimeDiscrete";
            this.txtDateTimeDiscrete.Size = new System.Drawing.Size(282, 21);
            this.txtDateTimeDiscrete.TabIndex = 39;
            this.txtDateTimeDiscrete.Tag = "ControlLeaveCrystalParameterValueSet#DiscreteFieldValue#EnableForCustomValuesOnl" +
    "y#";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(29, 16);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(299, 21);
            this.comboBox2.TabIndex = 36;
            this.comboBox2.Tag = "HasDefaultListParameter#DiscreteFieldValueList#ComboBoxDiscreteValueChanged#Allow" +
    "MultipleIsFalse#ComboBoxDynamicDiscreteSingle#";
            // 
            // BelmevelCrystalParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 1061);
            this.Controls.Add(this.pnlMultiple);
            this.Controls.Add(this.pnlDateTimeDiscreteCustom);
            this.Controls.Add(this.pnlDateTime);
            this.Controls.Add(this.pnlTextBoxDiscreteCustom);
            this.Controls.Add(this.pnlTextBox);
            this.Controls.Add(this.pnlTimeDiscreteCustom);
            this.Controls.Add(this.pnlTime);
            this.Controls.Add(this.pnlDateDiscreteCustom);
            this.Controls.Add(this.pnlDate);
            this.Controls.Add(this.pnlBoolean);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BelmevelCrystalParameterForm";
            this.Text = "BelmevelCrystalParameterForm";
            this.pnlDateTime.ResumeLayout(false);
            this.grpBoxStartDateTime.ResumeLayout(false);
            this.grpBoxStartDateTime.PerformLayout();
            this.grpBoxEndDateTime.ResumeLayout(false);
            this.grpBoxEndDateTime.PerformLayout();
            this.pnlTextBox.ResumeLayout(false);
            this.grpBoxEndTextBox.ResumeLayout(false);
            this.grpBoxEndTextBox.PerformLayout();
            this.grpBoxStartTextBox.ResumeLayout(false);
            this.grpBoxStartTextBox.PerformLayout();
            this.pnlTime.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBoxStartTime.ResumeLayout(false);
            this.grpBoxStartTime.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.grpBoxEndDate.ResumeLayout(false);
            this.grpBoxEndDate.PerformLayout();
            this.grpBoxStartDate.ResumeLayout(false);
            this.grpBoxStartDate.PerformLayout();
            this.pnlBoolean.ResumeLayout(false);
            this.pnlBoolean.PerformLayout();
            this.pnlMultiple.ResumeLayout(false);
            this.pnlMultiple.PerformLayout();
            this.pnlTextBoxDiscreteCustom.ResumeLayout(false);
            this.pnlTextBoxDiscreteCustom.PerformLayout();
            this.pnlDateDiscreteCustom.ResumeLayout(false);
            this.pnlDateDiscreteCustom.PerformLayout();
            this.pnlTimeDiscreteCustom.ResumeLayout(false);
            this.pnlTimeDiscreteCustom.PerformLayout();
            this.pnlDateTimeDiscreteCustom.ResumeLayout(false);
            this.pnlDateTimeDiscreteCustom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
