/*
 * Names the two choices for sorting default values: by value or by description.
 */
namespace TelbeLio.Classes
{
    public enum DefaultValueSortMethodClient
    {
        BasedOnValue,
        BasedOnDescription,
    }
}
