namespace PanelConfigurator
{
    /// <summary>
    /// A combo box item shown by Key (DisplayMember "Key") and carrying Value (ValueMember
    /// "Value"), as FormLogic's alarm address list uses it.
    /// </summary>
    public class bb<TKey, TValue>
    {
        public bb(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; }
        public TValue Value { get; }
    }
}
