using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TelbeLio.Classes
{
    /// <summary>
    /// Contains a query results list - keeps any errors information if necessary.
    /// </summary>
    [DataContract]
    public class ParameterQueryResultList
    {
        /// <summary>
        /// Initialized here so Add works on a fresh instance. DataContractSerializer does not run
        /// field initializers, so after deserialization the list is whatever the setter received.
        /// </summary>
        private List<ParameterQueryResult> queryResultList = new List<ParameterQueryResult>();

        /// <summary>
        /// Gets or sets the query results list.
        /// </summary>
        /// <value>The query results list.</value>
        [DataMember]
        public List<ParameterQueryResult> QueryResultList
        {
            get { return queryResultList; }
            set { queryResultList = value; }
        }

        /// <summary>
        /// Gets or sets any error information.
        /// </summary>
        [DataMember]
        public string ExceptionErrorMessage { get; set; }

        /// <summary>
        /// Adds the specified item to the end of the QueryResultList.
        /// </summary>
        /// <param name="addItem">The item to add.</param>
        public void Add(ParameterQueryResult addItem)
        {
            // Null items and duplicates are accepted as given, and insertion order is kept.
            queryResultList.Add(addItem);
        }

    }
}
