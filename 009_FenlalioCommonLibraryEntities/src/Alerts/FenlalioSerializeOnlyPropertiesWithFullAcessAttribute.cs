using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Marker for a property whose value is to be serialized with only its fully accessible
    /// (public get and set) properties; nothing in this part reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FenlalioSerializeOnlyPropertiesWithFullAcessAttribute : Attribute
    {
    }
}
