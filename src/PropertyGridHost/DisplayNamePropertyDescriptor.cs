using System;
using System.ComponentModel;

namespace PropertyGridHost
{
    /// <summary>
    /// A property shown under another name and category, with its own converter if given; the
    /// last argument makes it read-only.
    /// </summary>
    class DisplayNamePropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor inner;
        private readonly string displayName;
        private readonly string category;
        private readonly TypeConverter converter;
        private readonly bool readOnly;

        public DisplayNamePropertyDescriptor(PropertyDescriptor pd, string displayName, bool readOnly) : this(pd, displayName, null, null, readOnly) { }
        public DisplayNamePropertyDescriptor(PropertyDescriptor pd, string displayName, string category, bool readOnly) : this(pd, displayName, category, null, readOnly) { }

        /// <summary>
        /// base(pd) copies the inner descriptor's name and attributes; only the members overridden
        /// below differ from it.
        /// </summary>
        public DisplayNamePropertyDescriptor(PropertyDescriptor pd, string displayName, string category, TypeConverter converter, bool readOnly) : base(pd)
        {
            inner = pd;
            this.displayName = displayName;
            this.category = category;
            this.converter = converter;
            this.readOnly = readOnly;
        }

        public override string DisplayName => displayName;
        /// <summary>
        /// The shorter constructors pass a null category, and it is returned as is rather than
        /// falling back to the inner descriptor's category.
        /// </summary>
        public override string Category => category;
        /// <summary>
        /// A null converter falls back to the inner descriptor's.
        /// </summary>
        public override TypeConverter Converter => converter ?? inner.Converter;
        /// <summary>
        /// The flag can only add read-only; an inner read-only property stays read-only whatever is
        /// passed.
        /// </summary>
        public override bool IsReadOnly => readOnly || inner.IsReadOnly;
        public override Type ComponentType => inner.ComponentType;
        public override Type PropertyType => inner.PropertyType;
        public override bool CanResetValue(object component) => inner.CanResetValue(component);
        public override object GetValue(object component) => inner.GetValue(component);
        public override void ResetValue(object component) => inner.ResetValue(component);
        /// <summary>
        /// No IsReadOnly check here; the flag only governs what the grid lets the user edit.
        /// </summary>
        public override void SetValue(object component, object value) => inner.SetValue(component, value);
        public override bool ShouldSerializeValue(object component) => inner.ShouldSerializeValue(component);
    }
}
