/*
 * Holds fixed string keys for a parameter-entry form: control names, and keys for events,
 * visibility rules, tags, enabling and list setup. Every key except the four control names ends in
 * '#'; the control names carry none. As const strings they are copied into each caller at compile
 * time, so changing a value needs the callers rebuilt.
 */
namespace TelbeLio.Classes
{
    /// <summary>
    /// Values, not identifiers, are what code elsewhere sees, so two identifiers stand for the same
    /// key only if their text matches exactly.
    /// </summary>
    public static class FormControlConstants
    {
        // Control Name
        public const string NAME_ListViewMultipleAvailable = "lvwMultipleAvailable";       // available
        public const string NAME_ListViewMultipleSelectedName = "lvwMultipleSelected";      // selected         
        /// <summary>
        /// The two group-box names are plain control names, without the '#' ending that the keys
        /// after them carry.
        /// </summary>
        public const string NAME_grpBoxStart = "grpBoxStart";
        public const string NAME_grpBoxEnd = "grpBoxEnd";
        
        // Event Name
        public const string EVENT_ListViewMultipleSelectButtonClick = "ListViewMultipleSelectButtonClick#";
        /// <summary>
        /// Like the key above, each event key is its identifier without 'EVENT_' and with '#'
        /// appended.
        /// </summary>
        public const string EVENT_ListViewAllSelectButtonClick = "ListViewAllSelectButtonClick#";
        public const string EVENT_ControlLeaveCrystalParameterValueSet = "ControlLeaveCrystalParameterValueSet#";
        public const string EVENT_ListViewMultipleDeleteButtonClick = "ListViewMultipleDeleteButtonClick#";
        public const string EVENT_ListViewAllDeleteButtonClick = "ListViewAllDeleteButtonClick#";
        public const string EVENT_ListViewAddDiscreteValueButtonClick = "ListViewAddDiscreteValueButtonClick#";
        public const string EVENT_ListViewAddRangeValueButtonClick = "ListViewAddRangeValueButtonClick#";
        public const string EVENT_ComboBoxDiscreteValueChanged = "ComboBoxDiscreteValueChanged#";
        public const string EVENT_ComboBoxRangeStartValueChanged = "ComboBoxRangeStartValueChanged#";
        public const string EVENT_ComboBoxRangeValueChanged = "ComboBoxRangeValueChanged#";
        public const string EVENT_DynamicSearchRangeStartButtonClick = "DynamicSearchRangeStartButtonClick#";
        public const string EVENT_DynamicSearchRangeToButtonClick = "DynamicSearchRangeToButtonClick#";
        public const string EVENT_DynamicSearchDiscreteButtonClick = "DynamicSearchDiscreteButtonClick#";
        public const string EVENT_DynamicSearchSingleDiscreteButtonClick = "DynamicSearchSingleDiscreteButtonClick#";
        public const string EVENT_DiscreteSeacrhSelectButtonClick = "DiscreteSeacrhSelectButtonClick#";
        public const string EVENT_DynamicDiscreteSingleParameterButtonClick = "DynamicDiscreteSingleParameterButtonClick#";

        // Control Visible
        public const string VISIBLE_RangeMultipleParameter = "RangeMultipleParameter#";                     // ListView
        /// <summary>
        /// Most visibility keys follow the same identifier-minus-prefix pattern, but the
        /// MultiParameter key below does not.
        /// </summary>
        public const string VISIBLE_DiscreteMultipleParameter = "DiscreteMultipleParameter#";               // ListView
        public const string VISIBLE_DiscreteDynamicParameter = "DiscreteDynamicParameter#";
        public const string VISIBLE_DiscreteAndDynamicParameter = "DiscreteAndDynamicParameter#";
        public const string VISIBLE_RangeDynamicParameter = "RangeDynamicParameter#";                       // Dynamic Range is in ListView, but is visible when custom is true and has dynamic combo box
        public const string VISIBLE_HasDefaultListParameter = "HasDefaultListParameter#";
        /// <summary>
        /// The value reads 'MultipleParameter#', not the identifier's 'Multi', so search by value
        /// when tracing where it is used.
        /// </summary>
        public const string VISIBLE_MultiParameter = "MultipleParameter#";
        public const string VISIBLE_AllowCustomValuesANDAllowMultipleIsFalse = "AllowCustomValuesANDAllowMultipleIsFalse#";
        public const string VISIBLE_AllowMultipleIsFalse = "AllowMultipleIsFalse#";
        /// <summary>
        /// The value puts 'Discrete' before 'Dynamic'; it is a separate key from
        /// VISIBLE_DynamicDiscreteSingleParameter further down, whose value has the words the other
        /// way round.
        /// </summary>
        public const string VISIBLE_DiscreteDynamicSingleParameter = "DiscreteDynamicSingleParameter#";
        public const string VISIBLE_RangeAllowCustom = "RangeAllowCustom#";

        // Control NOT Visible
        public const string NOT_VISIBLE_IsDynamicParameter = "NotVisibleIfIsDynamicParameter#";
        /// <summary>
        /// Unlike the key above, this value carries no 'NotVisible' marker; only the identifier
        /// places it in this group.
        /// </summary>
        public const string NOT_VISIBLE_DoesNotAllowCustomValuesParameter = "DoesNotAllowCustomValuesParameter#";
        /// <summary>
        /// Although it sits in the not-visible group, this key has the VISIBLE_ prefix, and its
        /// value differs from VISIBLE_DiscreteDynamicSingleParameter.
        /// </summary>
        public const string VISIBLE_DynamicDiscreteSingleParameter = "DynamicDiscreteSingleParameter#";

        // Tag Name
        public const string TAG_NAME_DiscreteFieldValue = "DiscreteFieldValue#";
        /// <summary>
        /// Most tag keys mirror the identifier minus 'TAG_NAME_'; the two label keys are one
        /// exception, starting with lowercase 'label' and dropping 'ListView'.
        /// </summary>
        public const string TAG_NAME_RangeStartFieldValue = "RangeStartFieldValue#";
        public const string TAG_NAME_RangeToFieldValue = "RangeToFieldValue#";
        public const string TAG_NAME_DiscreteFieldValueList = "DiscreteFieldValueList#";
        public const string TAG_NAME_RangeStartFieldValueList = "RangeStartFieldValueList#";
        public const string TAG_NAME_RangeToFieldValueList = "RangeToFieldValueList#";
        public const string TAG_NAME_RangeStartCheckBoxIncludeFieldType = "RangeStartCheckBoxIncludeFieldType#";
        public const string TAG_NAME_RangeStartCheckBoxNoLowerFieldType = "RangeStartCheckBoxNoLowerFieldType#";
        public const string TAG_NAME_RangeToCheckBoxIncludeFieldType = "RangeToCheckBoxIncludeFieldType#";
        public const string TAG_NAME_RangeToCheckBoxNoUpperFieldType = "RangeToCheckBoxNoUpperFieldType#";
        public const string TAG_NAME_RangeToFieldType = "RangeToFieldValueList#";
        public const string TAG_NAME_AddRangeButton = "AddRangeButton#";
        public const string TAG_NAME_LabelListViewMultipleAvailable = "labelMultipleAvailable#";            // lvwMultipleAvailable Label
        public const string TAG_NAME_LabelListViewMultipleSelected = "labelMultipleSelected#";              // lvwMultipleSelected Label
        public const string TAG_NAME_ButtonAddAllListView = "ButtonAddAllListView#";                        // ButtonAll
        public const string TAG_NAME_ButtonAddListView = "ButtonAddListView#";                              // ButtonAdd
        public const string TAG_NAME_ButtonRemove = "ButtonRemove#";                                        // ButtonRemove
        public const string TAG_NAME_ButtonRemoveAll = "ButtonRemoveAll#";                                  // ButtonRemoveAll
        public const string TAG_NAME_TextBoxDiscreteSearchValueSelected = "TextBoxDiscreteSearchValueSelected#";
        public const string TAG_NAME_ComboBoxDynamicDiscreteSingle = "ComboBoxDynamicDiscreteSingle#";     // ComboBoxDynamicSingle
        public const string TAG_NAME_ButtonSearchDynamicSingleDiscrete = "ButtonSearchDynamicSingleDiscrete#";
    
        // Control Disabled
        public const string NOT_ENABLED_DoesNotHaveDefaultList = "NotEnabledDoesNotHaveDefaultList#";
        public const string ENABLED_ForCustomValuesOnly = "EnableForCustomValuesOnly#";
        public const string SETUP_PopulateListView = "PopulateListView#";
    }
}
