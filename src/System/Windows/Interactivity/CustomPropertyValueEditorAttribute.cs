/*
 * Tags a single property with a CustomPropertyValueEditor value, fixed in the constructor because
 * the setter is private. The attribute may appear once per property and is inherited by overriding
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace System.Windows.Interactivity
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    [ComVisible(false)]
    public sealed class CustomPropertyValueEditorAttribute : Attribute
    {
        private CustomPropertyValueEditor _CustomPropertyValueEditor;
        public CustomPropertyValueEditorAttribute(CustomPropertyValueEditor customPropertyValueEditor)
        {
            this.CustomPropertyValueEditor = customPropertyValueEditor;
        }

        public CustomPropertyValueEditor CustomPropertyValueEditor
        {
            get { return _CustomPropertyValueEditor; }
            private set { _CustomPropertyValueEditor = value; }
        }
    }
}
