using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZenlaDor
{
    /// <summary>
    /// A PropertyGrid that shows the selected object's properties less those filtered out by name
    /// or attribute. The grid holds a view of the object that hands its row to the row converters.
    /// </summary>
    public class FilteredPropertyGrid : PropertyGrid
    {
        private object selected;
        public AttributeCollection HiddenAttributes { get; set; }
        public string[] BrowsableProperties { get; set; }
        public string[] HiddenProperties { get; set; }

        /// <summary>
        /// This hides the base member rather than overriding it, so code holding a plain
        /// PropertyGrid reference gets the FilteredView back, not the object.
        /// </summary>
        public new object SelectedObject
        {
            get { return selected; }
            set
            {
                selected = value;
                // The filter lists are read each time the grid asks for properties, not here, so
                // set them before this or refresh afterwards.
                base.SelectedObject = value == null ? null : new FilteredView(this, value);
            }
        }

        private class FilteredView : CustomTypeDescriptor, PropertyGridHost.IRowProvider
        {
            private readonly FilteredPropertyGrid grid;
            private readonly object target;

            public FilteredView(FilteredPropertyGrid grid, object target) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
            {
                this.grid = grid;
                this.target = target;
            }

            /// <summary>
            /// Null when the target is not a DataRow.
            /// </summary>
            public DataRow GetDataRow() => target as DataRow;
            /// <summary>
            /// The descriptors then read and write the real object, not this view.
            /// </summary>
            public override object GetPropertyOwner(PropertyDescriptor pd) => target;
            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            /// <summary>
            /// The three filters combine with AND, and a null list leaves that filter off. An empty
            /// BrowsableProperties hides every property.
            /// </summary>
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var shown = base.GetProperties(attributes).Cast<PropertyDescriptor>().Where(p =>
                    (grid.BrowsableProperties == null || grid.BrowsableProperties.Contains(p.Name)) &&
                    (grid.HiddenProperties == null || !grid.HiddenProperties.Contains(p.Name)) &&
                    (grid.HiddenAttributes == null || !grid.HiddenAttributes.Cast<Attribute>().Any(p.Attributes.Contains)));
                // The true flag makes the returned collection read-only.
                return new PropertyDescriptorCollection(shown.ToArray(), true);
            }
        }
    }
}
