using System;

namespace EwidencjaZamowienPublicznych.Helper
{
  /// <summary>
  /// Display text of an enum member, read by EnumHelper.GetDescription.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
  public class EnumDescriptionAttribute : Attribute
  {
    public EnumDescriptionAttribute(string description)
    {
      Description = description;
    }

    public string Description { get; private set; }
  }
}
