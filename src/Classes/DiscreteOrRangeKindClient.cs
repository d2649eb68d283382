namespace TelbeLio.Classes
{
    public enum DiscreteOrRangeKindClient
    {
        /// <summary>
        /// DiscreteValue is 0, so the default value of this type is DiscreteValue.
        /// </summary>
        DiscreteValue, 
        RangeValue,
        DiscreteAndRangeValue, // for use on the client side where the there is a combination of multiple entries with ranges and discrete values.
    }
}
