/*
 * Collects parameter values from a panel of per-parameter sub-panels, checks that required ones
 * are filled, serialises values and query settings to XML, and builds hierarchical SQL filters for
 * a child parameter from its parent chain. GetParameterValueList walks the child panels; for each
 * GuiClientParameterField tag it calls SetTheParameterValue before copying the values out, then
 * discards a value set if any entry is blank. SetHierarchicalWhereSql turns the parent's chosen
 * values into an OR clause and joins the ancestors' clauses with AND. Each public method tolerates
 * a null argument, returning early or giving null, true or an empty result.
 */
namespace TelbeLio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using TelbeLio.Classes;
    using TelbeLio.Constants;
    using TelbeLio.Extensions;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml.Linq;
    using System.Collections;

    public static class SetParameterHelper
    {
        /// <summary>
        /// Rebuilds HierarchicalLinkColumnNameList from the ';'-separated string; a null info or an
        /// empty string leaves the list as it was.
        /// </summary>
        public static void SetHierarchicalLinkColumnNames(ParameterQueryInfo queryInfo)
        {
            if (queryInfo == null || String.IsNullOrEmpty(queryInfo.HierarchicalLinkColumnNameListString))
            {
                return;
            }

            if (queryInfo.HierarchicalLinkColumnNameList == null)
            {
                queryInfo.HierarchicalLinkColumnNameList = new List<string>();
            }

            // The existing list is reused and cleared rather than replaced, so any other holder of
            // it sees the new names.
            queryInfo.HierarchicalLinkColumnNameList.Clear();

            // Split keeps empty pieces and does no trimming: 'A;B;' gives 'A', 'B' and an empty
            // name.
            var splitStrings = queryInfo.HierarchicalLinkColumnNameListString.Split(';');
            if (splitStrings.Length > 0)
            {
                queryInfo.HierarchicalLinkColumnNameList.AddRange(splitStrings);
            }
        }
        
        /// <summary>
        /// Sets the child's own filter from the parent's chosen values and its ancestry filter from
        /// the parent chain; if any needed piece is null, both child SQL strings keep their earlier
        /// values.
        /// </summary>
        public static void SetHierarchicalWhereSql(ClientParameterField clientParameterField, ClientParameterField parentParameterField)
        {
            if (clientParameterField == null || parentParameterField == null || clientParameterField.QueryInfo == null ||
                parentParameterField.QueryInfo == null || parentParameterField.ParameterValue == null)
            {
                return;
            }

            // The parent's HierarchicalGroupOrder is passed to each value's ToWhereSql.
            clientParameterField.QueryInfo.HierarchicalWhereSql = ParameterValueToHierarchicalWhereClause(
                parentParameterField.ParameterValue, 
                parentParameterField.HierarchicalGroupOrder);

            string allParentsWhereSql = string.Empty;
            // The walk starts at the parent itself, so the parent's own HierarchicalWhereSql heads
            // the AND chain.
            GetParentHierarchicalSql(parentParameterField, ref allParentsWhereSql);
            clientParameterField.QueryInfo.ParentHierarchicalWhereSql = allParentsWhereSql;
        }

        /// <summary>
        /// Returns null for a null panel; otherwise a list, possibly empty, in the order of the
        /// panel's child controls.
        /// </summary>
        public static ClientParameterValueList GetParameterValueList(Panel panel)
        {
            if (panel == null)
            {
                return null;
            }

            var clientParameterValueList = new ClientParameterValueList();

            Panel parameterValuePanel;
            ClientParameterValue parameterValue;
            foreach (Control panelControl in panel.Controls)
            {
                // Non-panel children become null here and are dropped by GetParameterValue's null
                // check.
                parameterValuePanel = panelControl as Panel;
                parameterValue = GetParameterValue(parameterValuePanel);
                if (parameterValue != null)
                {
                    clientParameterValueList.ClientParameters.Add(parameterValue);
                }
            }

            return clientParameterValueList;
        }
        
        /// <summary>
        /// True when every non-optional parameter has at least one value; optional ones are
        /// ignored, and a null or empty list passes. Lists cleared by
        /// CheckIfDefaultClientParameterValue count as unset.
        /// </summary>
        public static bool ValidateAllParametersHasBeenSetByUser(ClientParameterValueList clientParameterValueList)
        {
            if (clientParameterValueList == null)
            {
                return true;
            }

            return clientParameterValueList.ClientParameters
                .Where(item => item.IsOptionalPrompt == false)
                .All(item => item.ParameterValueList != null && item.ParameterValueList.Count > 0);
        }

        /// <summary>
        /// Returns empty text for null; otherwise the XML passes through ToStandardXml, which
        /// strips the root's attributes and the XML declaration.
        /// </summary>
        public static string SerialiseCrystalParametersQueryInfo(List<ParameterQueryInfo> queryInfoList)
        {
            if (queryInfoList == null)
            {
                return string.Empty;
            }

            var xmlSerializer = new XmlSerializer(typeof(List<ParameterQueryInfo>));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, queryInfoList);
                return ToStandardXml(FromMemoryStreamToString(memoryStream));
            }
        }

        /// <summary>
        /// Unlike the query-info serialiser, this returns the raw serializer bytes with the root
        /// attributes kept; null gives an empty array.
        /// </summary>
        public static byte[] SerialiseClientParameters(ClientParameterValueList clientParameters)
        {
            if (clientParameters == null)
            {
                return new byte[0];
            }

            var xmlSerializer = new XmlSerializer(typeof(ClientParameterValueList));
            using (var memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, clientParameters);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// All or nothing: one blank entry, or one equal to the range separator constant, clears
        /// the whole list. Example: values '5' and '' leave an empty list, while an empty list
        /// stays as it is.
        /// </summary>
        public static void CheckIfDefaultClientParameterValue(List<ClientParameterIndividualValue> parameterValueList)
        {
            if (parameterValueList == null)
            {
                return;
            }

            bool valueSet = parameterValueList.All(parameterValue => !string.IsNullOrEmpty(parameterValue.ActualValue) && parameterValue.ActualValue != GuiClientConstants.ConstantRangeParameterSeperator);
            if (!valueSet)
            {
                parameterValueList.Clear();
            }
        }

        /// <summary>
        /// Walks up from parent through GuiParameterField.ParentParameterFieldValue, appending each
        /// non-empty HierarchicalWhereSql with ' and '. Example: parent '((A))' and grandparent
        /// '((B))' give '((A)) and ((B))'.
        /// </summary>
        private static void GetParentHierarchicalSql(ClientParameterField parent, ref string allWhereClause)
        {
            if (parent == null || parent.QueryInfo == null)
            {
                return;
            }

            // The separator is picked before the check but used only when something is appended,
            // so skipped levels add no stray 'and'.
            string andString = (allWhereClause.Length > 0) ? " and " : string.Empty;

            if (!String.IsNullOrEmpty(parent.QueryInfo.HierarchicalWhereSql))
            { 
                allWhereClause = String.Format("{0}{1}{2}",
                    allWhereClause,
                    andString,
                    parent.QueryInfo.HierarchicalWhereSql);
            }

            if (parent.GuiParameterField != null)
            {
                // Recursion stops when a level has no GuiParameterField or its parent value is
                // null.
                GetParentHierarchicalSql(parent.GuiParameterField.ParentParameterFieldValue, ref allWhereClause);
            }
        }

        /// <summary>
        /// Joins each value's ToWhereSql with ' or ', each piece ending in a newline, and wraps the
        /// result in '((' and '))'. Example: X and Y give '((X', newline, ' or Y', newline, '))';
        /// no values give empty text without parentheses.
        /// </summary>
        private static string ParameterValueToHierarchicalWhereClause(
            IEnumerable<ClientParameterIndividualValue> parameterValue, 
            int parameterOrder)
        {
            var returnSb = new StringBuilder();

            if (parameterValue == null)
            {
                return string.Empty;
            }

            foreach (ClientParameterIndividualValue parameterIndividual in parameterValue)
            {
                string orString = (returnSb.Length > 0) ? " or " : string.Empty;
                returnSb.AppendFormat("{0}{1}", orString, parameterIndividual.ToWhereSql(parameterOrder));
                returnSb.AppendLine();
            }

            if (returnSb.Length > 0)
            {
                returnSb.Insert(0, "((");
                returnSb.Append("))");
            }

            return returnSb.ToString();
        }

        /// <summary>
        /// Returns null when the panel or its GuiClientParameterField tag is missing.
        /// </summary>
        private static ClientParameterValue GetParameterValue(Panel panel)
        {
            if (panel == null)
            {
                return null;
            }

            var guiClientParameterField = panel.Tag as GuiClientParameterField;
            if (guiClientParameterField == null)
            {
                return null;
            }

            var returnClientParameterValue = new ClientParameterValue
            {
                ParameterName = guiClientParameterField.ClientFieldValue.ParameterName,
                IsOptionalPrompt = guiClientParameterField.ClientFieldValue.IsOptionalPrompt,
            };

            // The field's values are read only after SetTheParameterValue has run on it.
            guiClientParameterField.SetTheParameterValue();
            List<ClientParameterIndividualValue> parameterValue = guiClientParameterField.ParameterValue;
            if (parameterValue != null)
            {
                // AddRange copies the entries into a new list, so clearing that list below leaves
                // the field's own list intact.
                returnClientParameterValue.ParameterValueList.AddRange(parameterValue);
            }

            CheckIfDefaultClientParameterValue(returnClientParameterValue.ParameterValueList);

            return returnClientParameterValue;
        }

        private static string FromMemoryStreamToString(MemoryStream ms)
        {
            if (ms == null)
            {
                return string.Empty;
            }

            // Serialize leaves the position at the end; without rewinding, the read would return
            // empty text.
            ms.Position = 0;
            // Disposing the reader also closes the stream, so the caller must not use it
            // afterwards.
            using (StreamReader streamReader = new StreamReader(ms))
            {
                return streamReader.ReadToEnd();
            }
        }

        /// <summary>
        /// Removes every attribute on the root, including XmlSerializer's xsi and xsd namespace
        /// declarations, and returns the re-indented text; input that fails to parse comes back
        /// unchanged.
        /// </summary>
        private static string ToStandardXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return xml;
            }

            try
            {
                XDocument doc = XDocument.Parse(xml);
                XElement root = doc.Root;
                if (root != null)
                {
                    root.RemoveAttributes();
                }

                return doc.ToString();
            }
            catch
            {
                return xml;
            }
        }
    }
}
