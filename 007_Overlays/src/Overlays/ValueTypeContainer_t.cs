namespace Overlays
{
    /// <summary>
    /// The value data type a component shows.
    /// </summary>
    public class ValueTypeContainer_t
    {
        public ValueTypeContainer_t(ValueDataType_t aValueDataType)
        {
            ValueDataType = aValueDataType;
        }

        public ValueDataType_t ValueDataType { get; private set; }
    }
}
