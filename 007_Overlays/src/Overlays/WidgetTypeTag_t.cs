namespace Overlays
{
    /// <summary>
    /// A type of widget a dock supports: the widgets of one value data type.
    /// </summary>
    public class WidgetTypeTag_t
    {
        public WidgetTypeTag_t(ValueDataType_t aValueDataType)
        {
            ValueDataType = aValueDataType;
        }

        public ValueDataType_t ValueDataType { get; private set; }

        public bool HasValueDataType { get { return ValueDataType != ValueDataType_t.eUnknown; } }
    }
}
