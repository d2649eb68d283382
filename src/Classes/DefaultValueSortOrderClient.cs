/*
 * Default-value sort orders: none, or up or down by text, number or date-time.
 */
namespace TelbeLio.Classes
{
    public enum DefaultValueSortOrderClient
    {
        NoSort,
        AlphabeticalAscending,
        AlphabeticalDescending,
        NumericAscending,
        NumericDescending,
        DateTimeAscending,
        DateTimeDescending,
    }
}
