using System;

namespace TelbeLio.Constants
{
    /// <summary>
    /// Contains all constant values used in the gui client -for hard-coding purposes.
    /// </summary>
    public static class GuiClientConstants
    {

        #region Parameter Range Constant

        /// <summary>
        /// This is the separator used when including a text value that incaorporates a range operator (All, greater than, less than, etc.)
        /// In these cases we transmit a session-bound semi-colon delimited represenation of the value list 
        /// through the clipboard to the server.  This places the
        /// user-inputed filter-text on one side of the Constant with the actual (aka underlying or hard) value on the other side.
        /// The server can then extract the (hard) underlying value and reject any values not contained in the Grid's list.
        /// </summary>
        public const string ConstantRangeParameterSeperator = "#:#";

        /// <summary>
        /// RangeStartInclusiveIndicator aka '['
        /// </summary>
        public const string ConstantRangeStartInclusiveIndicator = "[";

        /// <summary>
        /// RangeToInclusiveIndicator aka ']'
        /// </summary>
        public const string ConstantRangeToInclusiveIndicator = "]";

        /// <summary>
        /// RangeStartExclusiveIndicator aka '('
        /// </summary>
        public const string ConstantRangeStartExclusiveIndicator = "(";

        /// <summary>
        /// RangeToExclusiveIndicator aka ')'
        /// </summary>
        public const string ConstantRangeToExclusiveIndicator = ")";


        #endregion

        #region WHERE clauses

        /// <summary>
        /// Build a placeholder using the numeric character 'n' passed in.
        /// </summary>
        /// <param name="order">The place holder order number.</param>
        /// <returns>Returns a Guid followed by the number n </returns>
        public static string GetConstantHierarchicalColumnPlaceHolder(int order)
        {
            // The order number is appended directly after the placeholder constant. For example,
            // order 3 gives the constant followed by "3". Because of this, the placeholder for 1
            // is a prefix of the placeholders for 10 to 19. Replacing "…1" before "…10" would
            // therefore alter part of the longer one, so higher numbers need replacing first.
            return string.Format("{0}{1}", ConstantHierarchicalColumnPlaceHolder, order);
        }

        /// <summary>
        /// The placeholder used in hierarchical where clauses for literal values which need to be replaced with the appropriate column name - normally to describe a column.
        /// </summary>
        public const string ConstantHierarchicalColumnPlaceHolder = "##hiarcs{AAB888D2-1CE6-4840-990A-4EFB8DA75029}##";

        #endregion

    }
}
