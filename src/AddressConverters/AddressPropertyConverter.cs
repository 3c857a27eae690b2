/*
 * Rewrites the child properties an expandable object shows in a property grid. It takes the base
 * descriptors, keeps only six known names and wraps each in a DisplayNamePropertyDescriptor that
 * gives it a display label. Every kept entry except "name" also gets the "Address" category, and
 * any other property is left out.
 */
using System;
using System.ComponentModel;

namespace AddressConverters
{
    class AddressPropertyConverter : ExpandableObjectConverter
    {
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, 
      object value, Attribute[] attributes)
    {
      var properties = base.GetProperties(context, value, attributes);
      var result = new System.Collections.Generic.List<PropertyDescriptor>(properties.Count);
      foreach (PropertyDescriptor property in properties)
      {
        // Matching is case-sensitive on the underlying property name, so "Name" or "ZipCode" would
        // not match and would be dropped.
        switch (property.Name)
        {
          case "name": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "Name", false)); break;
          case "street": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "Street", "Address", false)); break;
          case "city": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "City", "Address", false)); break;
          case "country": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "Country", "Address", false)); break;
          case "state": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "State", "Address", false)); break;
          case "zipcode": result.Add(new PropertyGridHost.DisplayNamePropertyDescriptor(property, "Zip Code", "Address", false)); break;
        }
      }
      // Entries keep the base order, and the true argument makes the returned collection
      // read-only.
      return new PropertyDescriptorCollection(result.ToArray(), true);
    }
  }
}
