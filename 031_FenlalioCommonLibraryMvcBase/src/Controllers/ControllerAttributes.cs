using System;

namespace Fenlalio.CommonLibrary.MvcBase
{
    /// <summary>
    /// Marks a controller property as bound from a URL argument: whether the argument is
    /// required, the view part it belongs to, its argument name, and other names accepted for it
    /// (comma separated).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class UrlParameterAttribute : Attribute
    {
        public UrlParameterAttribute(bool isRequired, string viewPartName, string argumentName)
        {
            IsRequired = isRequired;
            ViewPartName = viewPartName;
            ArgumentName = argumentName;
        }

        public bool IsRequired { get; private set; }

        public string ViewPartName { get; private set; }

        public string ArgumentName { get; private set; }

        public string ArgumentAliases { get; set; }
    }

    /// <summary>
    /// Maps a controller property to the query string parameter of the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MVCControllerQueryParameterAttribute : Attribute
    {
        public MVCControllerQueryParameterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Marks a controller method as one of the platform's action methods.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class FenlalioActionMethodAttribute : Attribute
    {
    }
}
