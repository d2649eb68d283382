using System.Runtime.Serialization;

namespace TelbeLio.Classes
{
    /// <summary>
    /// Contains a parameter's query results - specifically, the key value used for processing and its translated
    /// description.  The description is what is displayed in the parameter field tooltip.
    /// </summary>
    [DataContract]
    public class ParameterQueryResult
    {
        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        /// <value>The key value.</value>
        [DataMember]
        public string KeyValue { get; set; }

        /// <summary>
        /// Gets or sets the description value - this is used in the translated value for the tooltip.
        /// </summary>
        /// <value>The description value.</value>
        [DataMember]
        public string DescriptionValue { get; set; }
    }
}
