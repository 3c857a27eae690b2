/*
 * Supplies the property list that a type-descriptor consumer, such as a PropertyGrid, shows for an
 * expandable building value. It takes the base converter's descriptors, keeps only name, street,
 * city, country, state and zipcode, and wraps each in a CustomPropertyDescriptor with a readable
 * label. Every other property is dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System;
using FortiPlanner;

namespace ZenlaDor
{
    class BuildingRowConverter : ExpandableObjectConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = base.GetProperties(context, value, attributes);
            List<PropertyDescriptor> result = new List<PropertyDescriptor>(pdc.Count);
            foreach (PropertyDescriptor pd in pdc)
            {
                switch (pd.Name)
                {
                    case "name":
                        result.Add(new CustomPropertyDescriptor(pd, "Name", false));
                        break;
                    case "street":
                        // The five address fields all pass "Address" as an extra argument while
                        // name does not, so name goes through a different CustomPropertyDescriptor
                        // constructor.
                        result.Add(new CustomPropertyDescriptor(pd, "Street", "Address", false));
                        break;
                    case "city":
                        result.Add(new CustomPropertyDescriptor(pd, "City", "Address", false));
                        break;
                    case "country":
                        result.Add(new CustomPropertyDescriptor(pd, "Country", "Address", false));
                        break;
                    case "state":
                        result.Add(new CustomPropertyDescriptor(pd, "State", "Address", false));
                        break;
                    case "zipcode":
                        result.Add(new CustomPropertyDescriptor(pd, "Zip Code", "Address", false));
                        break;
                    default:
                        break;
                }
            }

            // Kept descriptors follow the base collection's order, not the order of the cases, and
            // passing true makes the returned collection read-only.
            return new PropertyDescriptorCollection(result.ToArray(), true);
        }
    }
}
