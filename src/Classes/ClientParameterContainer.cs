/*
 * Data-contract types carry report parameter prompts and their chosen values through
 * serialization. A ClientParameterContainer wraps a list of ClientParameterField prompts with a
 * continue flag and error text. Each field describes one prompt, its defaults and its selected
 * ClientParameterIndividualValue entries, and raises query and value-changed events to its
 * subscribers. ClientParameterValue and ClientParameterValueList pair parameter names with value
 * lists and create those lists empty in their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TelbeLio.Classes
{
    [DataContract]
    public class ClientParameterContainer
    {
        public ClientParameterContainer(bool reportCanContinue,List<ClientParameterField> clientParameters)
        {
            // Starting the message as an empty string means a newly built container carries no
            // error text and never a null one.
            this.ExceptionErrorMessage = string.Empty;
            this.ReportCanContinue = reportCanContinue;
            // The caller's list is stored as given. A null list makes HaveDynamicParameters throw,
            // because LINQ Any rejects a null source.
            this.ClientParameterList = clientParameters;
        }

        [DataMember]
        public bool ReportCanContinue { get; set; }

        [DataMember]
        public List<ClientParameterField> ClientParameterList;

        [DataMember]
        public string ExceptionErrorMessage { get; set; }

        /// <summary>
        /// This property has no DataMember, so it is left out of the serialized contract and is
        /// recomputed from the current list on every read.
        /// </summary>
        public bool HaveDynamicParameters
        {
            get
            {
                return this.CheckIfAnyDynamicParameters();
            }
        }

        private bool CheckIfAnyDynamicParameters()
        {
            // Returns true as soon as one field has IsDynamic set. An empty list gives false.
            return this.ClientParameterList.Any(clientParameter => clientParameter.IsDynamic);
        }
    }
    
         [DataContract]
    public class ClientParameterField
    {
        public ClientParameterField()
        {

        }

        [DataMember]
        public string ParameterName { get; set; }

        [DataMember]
        public ParameterValueKindClient ParameterValueType { get; set; }

        [DataMember]
        public DiscreteOrRangeKindClient DiscreteOrRangeKind {get; set;}

        [DataMember]
        public string PromptText { get; set; }

        [DataMember]
        public bool EnableAllowMultipleValue { get; set; }

        [DataMember]
        public bool IsDynamic { get; set; }

        [DataMember]
        public bool AllowCustomValues { get; set; }

        [DataMember]
        public List<string> DefaultValueList { get; set; }

        [DataMember]
        public List<ClientParameterIndividualValue> ParameterValue 
        { 
            get
            {
                return this.parameterValue;
            }
            set
            {
                this.parameterValue = value;
            }
        }

        /// <summary>
        /// The initializer gives a new field an empty selection, so IsParameterValueSet starts out
        /// false.
        /// </summary>
        private List<ClientParameterIndividualValue> parameterValue=new List<ClientParameterIndividualValue>();

        [DataMember]
        public ParameterQueryInfo QueryInfo { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public bool IsOptionalPrompt { get; set; }

        [DataMember]
        public DefaultValueSortMethodClient DefaultValueSortMethod { get; set; }

        [DataMember]
        public DefaultValueSortOrderClient DefaultValueSortOrder { get; set; }

        [DataMember]
        public string HierarchicalGroupId { get; set; }

        [DataMember]
        public int HierarchicalGroupOrder { get; set; }

        [DataMember]
        public bool IsHierarchicalDependant { get; set; }

        /// <summary>
        /// Without a DataMember attribute this GUI link is not part of the serialized contract.
        /// </summary>
        public GuiClientParameterField GuiParameterField { get; set; }
      
        public bool HasDefaults()
        {
            return this.ContainsDefaultValueList();
        }

        public bool IsParameterValueSet()
        {
            // The setter accepts null, so a null list is treated the same as having no selected
            // values.
            if (this.parameterValue == null)
            {
                return false;
            }

            return this.parameterValue.Count > 0;
        }

        private bool ContainsDefaultValueList()
        {
            // A null list and an empty list both count as having no defaults.
            return this.DefaultValueList != null && this.DefaultValueList.Count > 0;
        }


        public event QueryEventHandler QueryEvent;

        protected virtual void OnQueryEvent(EventArgs e)
        {
            // When nothing has subscribed, the event field is null. The check skips the call
            // rather than throwing.
            if (this.QueryEvent != null)
            {
                this.QueryEvent(this, e);
            }
        }

        /// <summary>
        /// This is the public way to raise QueryEvent, which is sent with empty event arguments.
        /// </summary>
        public void DoQuery()
        {
            this.OnQueryEvent(new EventArgs());
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty); 
            }
        }

        /// <summary>
        /// Callers use this to raise ValueChanged after changing a field, because the protected
        /// raiser cannot be called from outside the class.
        /// </summary>
        public void DoValueChanged()
        {
            this.OnValueChanged();
        }
    }

    [DataContract]

    public class ClientParameterIndividualValue
    {
        [DataMember]
        public string ActualValue { get; set; }

        [DataMember]
        public RangeBoundTypeClient LowerBoundType { get; set; }

        [DataMember]
        public RangeBoundTypeClient UpperBoundType { get; set; }              

    }

    [DataContract]
    public class ClientParameterValue
    {
        public ClientParameterValue()
        {
            // Creating the list here lets callers add values straight away without a null check.
            this.ParameterValueList = new List<ClientParameterIndividualValue>();
        }

        [DataMember]
        public string ParameterName { get; set; }

        [DataMember]
        public bool IsOptionalPrompt { get; set; }

        [DataMember]
        public List<ClientParameterIndividualValue> ParameterValueList { get; set; }
    }

    [DataContract]
    public class ClientParameterValueList
    {
         public ClientParameterValueList()
        {
            // Starting with an empty collection means a new list serializes as no parameters
            // rather than a null member.
            this.ClientParameters = new List<ClientParameterValue>();
        }

        [DataMember]
        public List<ClientParameterValue> ClientParameters { get; set; }
    }
}
