using System;
using System.ComponentModel;
using System.Reflection;

namespace PandaBatchFileRenamer.Classes
{
    public static class ExtensionEnum
    {
        /// <summary>
        /// The [Description] text of the member as written, else the member name. No translation.
        /// </summary>
        public static string Title(this Enum value)
        {
            string name = value.ToString();
            FieldInfo field = value.GetType().GetField(name);
            if (field != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                    return attributes[0].Description;
            }
            return name;
        }
    }
}
