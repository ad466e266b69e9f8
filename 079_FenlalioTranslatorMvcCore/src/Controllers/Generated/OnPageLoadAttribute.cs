using System;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Marks a controller initializer that builds its view element when the page loads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class OnPageLoadAttribute : Attribute
    {
    }
}
