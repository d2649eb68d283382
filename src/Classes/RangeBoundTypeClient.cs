/*
 * How a range end is bounded: not at all, exclusively, or inclusively.
 */
namespace TelbeLio.Classes
{
    public enum RangeBoundTypeClient
    {
        NoBound,
        BoundExclusive,
        BoundInclusive,
    }
}
