/*
 * Marks an entity class with the numeric code and XML element name used to register it.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BaseEntityMetaDataAttribute : Attribute
    {
        public int TypeCode { get; set; }
        public string XmlElementName { get; set; }
    }
}
