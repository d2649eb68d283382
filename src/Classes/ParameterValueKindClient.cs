/*
 * Lists the data kinds a parameter value can take, from numbers to times.
 */
namespace TelbeLio.Classes
{
    public enum ParameterValueKindClient
    {
        NumberParameter, 
        CurrencyParameter,
        BooleanParameter,
        DateParameter,
        StringParameter,
        DateTimeParameter,
        TimeParameter,
    }
}
