namespace System.Windows.Interactivity
{
    /// <summary>
    /// The custom editors that a designer can offer for a property's value.
    /// </summary>
    public enum CustomPropertyValueEditor
    {
        Element,
        Storyboard,
        StateName,
        ElementBinding,
        PropertyBinding
    }
}
