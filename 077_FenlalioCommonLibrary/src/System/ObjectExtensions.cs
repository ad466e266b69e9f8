using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace System
{
    /// <summary>
    /// Late-bound access to members by name, and the text and byte forms of objects and strings
    /// that the code base reaches for.
    /// </summary>
    public static class ObjectExtensions
    {
        private const BindingFlags InstanceMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The value of a static property of the type, or null when the type or the property is
        /// missing; searchBaseTypes also looks in the base types.
        /// </summary>
        public static object GetStaticPropertyValue(this Type type, string propertyName, bool searchBaseTypes)
        {
            if (type == null)
                return null;
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | (searchBaseTypes ? BindingFlags.FlattenHierarchy : BindingFlags.DeclaredOnly);
            PropertyInfo property = type.GetProperty(propertyName, flags);
            return property == null ? null : property.GetValue(null, null);
        }

        public static object GetPropertyValue(this object instance, string propertyName)
        {
            return GetProperty(instance, propertyName).GetValue(instance, null);
        }

        public static void SetPropertyValue(this object instance, string propertyName, object value)
        {
            GetProperty(instance, propertyName).SetValue(instance, value, null);
        }

        public static Type GetPropertyType(this object instance, string propertyName)
        {
            return GetProperty(instance, propertyName).PropertyType;
        }

        /// <summary>
        /// Calls the instance method of that name that takes as many arguments as are given.
        /// </summary>
        public static object InvokeMethod(this object instance, string methodName, params object[] args)
        {
            args = args ?? new object[0];
            MethodInfo method = instance.GetType().GetMethods(InstanceMembers)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            if (method == null)
                throw new MissingMethodException(instance.GetType().FullName, methodName);
            return method.Invoke(instance, args);
        }

        private static PropertyInfo GetProperty(object instance, string propertyName)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");
            // The most derived declaration wins when a property is hidden with "new".
            PropertyInfo property = instance.GetType().GetProperties(InstanceMembers).FirstOrDefault(p => p.Name == propertyName);
            if (property == null)
                throw new MissingMemberException(instance.GetType().FullName, propertyName);
            return property;
        }

        /// <summary>
        /// The object written by the XmlSerializer, as text in the given encoding.
        /// </summary>
        public static string SerializeToXml(this object instance, Encoding encoding)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream, encoding))
                {
                    new XmlSerializer(instance.GetType()).Serialize(writer, instance);
                }
                return encoding.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// The object's data contract XML, encoded to be shown in a page.
        /// </summary>
        public static string SerializeToHtml(this object instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new System.Runtime.Serialization.DataContractSerializer(instance.GetType()).WriteObject(stream, instance);
                return System.Web.HttpUtility.HtmlEncode(Encoding.UTF8.GetString(stream.ToArray()));
            }
        }

        public static byte[] ToByteArray(this string value)
        {
            return ToByteArray(value, Encoding.UTF8);
        }

        public static byte[] ToByteArray(this string value, Encoding encoding)
        {
            return encoding.GetBytes(value);
        }

        /// <summary>
        /// The MD5 hash of the text's UTF-8 bytes, in lower-case hexadecimal.
        /// </summary>
        public static string ToMD5Hash(this string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(value)).Select(b => b.ToString("x2")));
            }
        }

        public static List<string> ToStringList(this string[] values)
        {
            return new List<string>(values);
        }

        /// <summary>
        /// Appends the value, then the delimiter unless the value is the last one.
        /// </summary>
        public static StringBuilder AppendDelimiter(this StringBuilder builder, string value, string delimiter, bool isLast)
        {
            builder.Append(value);
            if (!isLast)
                builder.Append(delimiter);
            return builder;
        }
    }
}
