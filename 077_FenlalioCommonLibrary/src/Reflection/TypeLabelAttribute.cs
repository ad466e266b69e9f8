/*
 * Attaches a display label to enum members and converts between an enum value and its label.
 * GetTypeLabel reads the attribute from the member's field and falls back to the member name;
 * GetValue builds a label-to-value map over the whole enum and looks up the requested label.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Reflection;

namespace Fenlalio.CommonLibrary.Reflection
{
    public class TypeLabelAttribute : Attribute
    {
        public TypeLabelAttribute(String label)
        {
            // A null or empty label is rejected with ArgumentNullException.
            if (String.IsNullOrEmpty(label))
                throw new ArgumentNullException("label");
            Label = label;
        }

        public String Label { get; set; }

        public static String GetTypeLabel(Enum value)
        {
            // Finds the member by its name. A value that is not a single named member, such as an
            // undefined number or combined flags like "A, B", gives no field, and the next line
            // throws NullReferenceException.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            TypeLabelAttribute[] attributes = (TypeLabelAttribute[])fi.GetCustomAttributes(typeof(TypeLabelAttribute), false);

            if (attributes.Length > 0)
                return attributes[0].Label;
            else
                return value.ToString();
        }

        /// <summary>
        /// Rebuilds the map on every call. Two members resolving to the same label throw
        /// InvalidOperationException, including a member whose name equals another member's label.
        /// Matching is exact and case-sensitive, and an unknown label throws KeyNotFoundException
        /// from the dictionary indexer.
        /// </summary>
        public static Enum GetValue(Type enumType, String label)
        {
            Enum enumValue = null;
            Array armRegValues = Enum.GetValues(enumType);

            Dictionary<String, Enum> labelToEnum = new Dictionary<String, Enum>();

            foreach (Enum value in armRegValues)
            {
                String currentLabel = GetTypeLabel(value);
                if (!labelToEnum.ContainsKey(currentLabel))
                {
                    labelToEnum.Add(currentLabel, value);
                }
                else
                {
                    throw new InvalidOperationException(String.Format("The Enum \"{0}\" has more than one enum value with the label: \"{1}\"!", enumType.AssemblyQualifiedName, currentLabel));
                }
            }

            enumValue = labelToEnum[label];

            return enumValue;
        }
    }
}
