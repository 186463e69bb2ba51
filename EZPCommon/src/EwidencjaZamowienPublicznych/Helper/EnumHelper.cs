/*
 * Turns enum values into display labels, using the EnumDescription text where present and the
 * member name otherwise, and builds value-label pairs for a whole enum type.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using EwidencjaZamowienPublicznych;
using System.ComponentModel;

namespace EwidencjaZamowienPublicznych.Helper
{
  public static class EnumHelper
  {
    public static string GetDescription(Enum value)
    {
      if (value == null)
      {
        throw new ArgumentNullException("value");
      }

      string description = value.ToString();
      var fieldInfo = value.GetType().GetField(description);
      var descriptionAttributes = (EnumDescriptionAttribute[])fieldInfo.
          GetCustomAttributes(typeof(EnumDescriptionAttribute), false);

      if (descriptionAttributes != null && descriptionAttributes.Length > 0)
      {
        description = descriptionAttributes[0].Description;
      }

      return description;
    }
    
    
    public static IList ToList(Type type)
    {
      if (type == null)
      {
        throw new ArgumentNullException("type");

      }

      ArrayList list = new ArrayList();

      Array enumValues = Enum.GetValues(type);

      // Enum.GetValues yields members sorted by numeric value, not by declaration order; each list
      // element is a boxed KeyValuePair whose Key is the value and whose Value is its label.
      foreach (Enum value in enumValues)
      {
        list.Add(new KeyValuePair<Enum, string>(value, GetDescription(value)));
      }

      return list;
    }
  }
  
}
