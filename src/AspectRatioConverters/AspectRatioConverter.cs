/*
 * Maps a numeric aspect ratio to one of two labels shown in a property-grid dropdown, and maps
 * each label back to its number. Options supplies those labels as the standard values. ConvertTo
 * compares the value's invariant text, so only values that format exactly as "1.778" or "1.333"
 * get a label; other values go to SelectableListBase.
 */
using System.ComponentModel;
using System;
using ListConverters;


namespace AspectRatioConverters
{
  class AspectRatioConverter : SelectableListBase
  {
    public AspectRatioConverter() : base()
    {
      Options = new string[] { "HD 16:9", "SD 4:3" };
    }
    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      string param = value.ToString();

      // Returns a double: 1.778 for the 16:9 label and 1.333 for the 4:3 label.
      if (param == "HD 16:9") return 1.778;
      else if (param == "SD 4:3") return 1.333;

      // An unmatched string also fails the base lookup in Options, so it reaches StringConverter.
      return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      // With the invariant culture, 1.778 formats as "1.778" even where the current culture uses a
      // comma. A value such as 1.7777 gives "1.7777" and falls through.
      string param = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

      if (param == "1.778") return "HD 16:9";
      else if (param == "1.333") return "SD 4:3";

      return base.ConvertTo(context, culture, value, destinationType);
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
    }
  }
}
