/*
 * A string converter whose Options array both feeds a property-grid dropdown and maps between
 * option text and integer indices. ConvertTo turns an int index into its option text, and
 * ConvertFrom turns option text back into its index. Subclasses fill Options in their
 * constructors, and every other conversion goes to StringConverter.
 */
using System;
using System.ComponentModel;

namespace ListConverters
{
  class SelectableListBase : StringConverter
  {
    /// <summary>
    /// Starts empty, so the dropdown has no entries until a subclass assigns an array.
    /// </summary>
    public string[] Options;
    public SelectableListBase() : base()
    {
      Options = new string[0];
    }

    /// <summary>
    /// Returning true makes the grid offer the Options list as a dropdown.
    /// </summary>
    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return true;
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      return new TypeConverter.StandardValuesCollection(Options);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
    {
      if ((destinationType == typeof(string))) return true;

      return base.CanConvertTo(context, destinationType);
    }
    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      // An index outside Options throws IndexOutOfRangeException. For example, 1 with Options {"HD
      // 16:9","SD 4:3"} yields "SD 4:3".
      if ((destinationType == typeof(string)) & (value is int))
      {
        return Options[int.Parse(value.ToString())];
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
    {
      if ((sourceType == typeof(int)))
      {
        return true;
      }
      return base.CanConvertFrom(context, sourceType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      if ((value is string))
      {
        // This is a linear scan with an exact ordinal match. With duplicate options the lowest
        // index wins, and text that matches nothing goes to StringConverter, which returns the
        // string itself.
        for (int i = 0; (i <= (Options.Length - 1)); i++)
        {
          if ((Options[i] == (string)value))
          {
            return i;
          }
        }
      }
      return base.ConvertFrom(context, culture, value);
    }
  }
}
