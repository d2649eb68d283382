using System;
using System.Linq;
using System.Text;
using TelbeLio.Classes;
using TelbeLio.Constants;

namespace TelbeLio.Extensions
{
    /// <summary>
    /// Contains handy extensions to the ClientParameterIndividualValue class.
    /// </summary>
    public static class ClientParameterIndividualValueExtensions
    {
        /// <summary>
        /// Converts this ClientParameterIndividualValue instance into a WHERE clause - either discrete or range where clauses will be returned if appropriate.
        /// </summary>
        /// <param name="individualValue">The client parameter individual value.</param>
        /// <param name="parameterOrder">The parameter order.</param>
        /// <returns>If ClientParameterIndividualValue instance is empty, an empty string; otherwise the completed WHERE clause for an individual ClientParameterIndividualValue instance.</returns>
        public static string ToWhereSql(this ClientParameterIndividualValue individualValue, int parameterOrder)
        {
            // If nothing to wher, return 
            if (individualValue == null || string.IsNullOrEmpty(individualValue.ActualValue))
            {
                // A null instance or an empty ActualValue yields an empty string instead of a
                // clause.
                return string.Empty;
            }

            // Build placeholder ID
            string parameterOrderedPlaceHolder = GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(parameterOrder);

            // Any value containing the range separator is treated as a range, so a discrete value
            // must not contain it.
            if (individualValue.ActualValue.Contains(GuiClientConstants.ConstantRangeParameterSeperator))
            {               
                return ToRangeWhere(individualValue, parameterOrderedPlaceHolder);
            }

            return ToDiscreteWhere(individualValue, parameterOrderedPlaceHolder);            
        }


        #region private methods

        private static string ToRangeWhere(this ClientParameterIndividualValue individualValue, string parameterOrderedPlaceHolder)
        {
            // Note since editing controls specifically forbid use of single quotes there is no need to check for more single quotes being used to circumvent malicious SQL.
            // We don't replace ' with '' so that the underlying value can be properly read by the object model. (Note having 2 single quotes '' indicates no value when translated into c#).

            if (individualValue == null)
                return string.Empty;

            StringBuilder builder = new StringBuilder();

            builder.Append("( ");
            // StringSplitOptions.None keeps empty pieces, so index 0 stays the lower value and
            // index 1 the upper even when one side is blank.
            string[] rangeValues = individualValue.ActualValue.Split(new[] { GuiClientConstants.ConstantRangeParameterSeperator }, StringSplitOptions.None);
            string fromBound = GetRangeBoundOperator(individualValue.LowerBoundType, true);
            string toBound = GetRangeBoundOperator(individualValue.UpperBoundType, false);
            // An open lower side emits only the upper comparison, and an open upper side only the
            // lower. For an inclusive lower bound of 10 and an exclusive upper bound of 20, the
            // result is ( placeholder >= '10' and placeholder < '20' ), with an extra space on
            // each side of each operator.
            if (string.IsNullOrEmpty(fromBound))
            {
                builder.AppendFormat("{0} {1} '{2}'",
                    parameterOrderedPlaceHolder,
                    toBound,
                    rangeValues[1]);
            }
            else if (string.IsNullOrEmpty(toBound))
            {
                builder.AppendFormat("{0} {1} '{2}'",
                    parameterOrderedPlaceHolder,
                    fromBound,
                    rangeValues[0]);
            }
            else
            {
                builder.AppendFormat("{0} {1} '{2}' and ",
                    parameterOrderedPlaceHolder,
                    fromBound,
                    rangeValues[0]);

                builder.AppendFormat("{0} {1} '{2}'",
                    parameterOrderedPlaceHolder,
                    toBound,
                    rangeValues[1]);
            }


            builder.Append(" )");

            return builder.ToString();
        }

        private static string ToDiscreteWhere(this ClientParameterIndividualValue individualValue, string parameterOrderedPlaceHolder)
        {
            // Note since editing controls specifically forbid use of single quotes there is no need to check for more single quotes being used to circumvent malicious SQL.
            // We don't replace ' with '' so that the underlying value can be properly read by the object model. (Note having 2 single quotes '' indicates no value when translated into c#).

            if (individualValue == null)
                return string.Empty;

            StringBuilder builder = new StringBuilder();

            builder.Append("( ");
           
            // The value is always quoted as a text literal, whatever the parameter's type.
            builder.AppendFormat("{0} = '{1}'",
                parameterOrderedPlaceHolder,
                individualValue.ActualValue);

            builder.Append(" )");

            return builder.ToString();
        }

        private static string GetRangeBoundOperator(RangeBoundTypeClient rangeBound, bool isLowerRange)
        {
            switch (rangeBound)
            {
                case RangeBoundTypeClient.NoBound:
                    // NoBound, and any value not listed, returns an empty string, which
                    // ToRangeWhere reads as an open side of the range.
                    return string.Empty;

             
                case RangeBoundTypeClient.BoundExclusive:
                    if (isLowerRange)
                        return " > ";
                    return " < ";

                case RangeBoundTypeClient.BoundInclusive:
                    if (isLowerRange)
                        return " >= ";
                    return " <= ";                

            }
            return string.Empty;
        }

        #endregion
    }
}
