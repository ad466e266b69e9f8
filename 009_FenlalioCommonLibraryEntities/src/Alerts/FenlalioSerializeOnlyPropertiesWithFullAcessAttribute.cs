using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Marks a property whose value is serialized with only the properties that have both a
    /// public getter and a public setter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FenlalioSerializeOnlyPropertiesWithFullAcessAttribute : Attribute
    {
    }
}
