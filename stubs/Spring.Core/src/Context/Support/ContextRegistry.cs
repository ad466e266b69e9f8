// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Spring.Core.IO;

namespace Spring.Context.Support
{
    /// <summary>
    /// Process-wide registry of contexts by name. The root context is the one named "spring.root";
    /// when none is registered, GetContext builds it from the application config's &lt;spring&gt;
    /// section (&lt;context&gt;&lt;resource uri="..."/&gt;&lt;/context&gt;) and registers it.
    /// The section is read from the config file itself; declare it in &lt;configSections&gt; with
    /// System.Configuration.IgnoreSectionHandler.
    /// </summary>
    public static class ContextRegistry
    {
        public const string RootContextName = "spring.root";

        static readonly Dictionary<string, IApplicationContext> _contexts = new Dictionary<string, IApplicationContext>();
        static readonly object _lock = new object();

        /// <summary>
        /// The root context; null when none is registered and the config has no &lt;spring&gt;
        /// section. Throws ApplicationContextException when the section cannot be built.
        /// </summary>
        public static IApplicationContext GetContext()
        {
            lock (_lock)
            {
                IApplicationContext context;
                if (_contexts.TryGetValue(RootContextName, out context))
                    return context;

                XElement spring;
                try
                {
                    spring = XmlResource.LoadConfiguration()?.Element("spring");
                }
                catch (System.Exception ex)
                {
                    throw new ApplicationContextException("The application's config file cannot be read: " + ex.Message, ex);
                }
                if (spring == null)
                    return null;

                string[] resources = (spring.Element("context")?.Elements("resource") ?? Enumerable.Empty<XElement>())
                    .Select(r => (string)r.Attribute("uri")).ToArray();
                if (resources.Length == 0)
                    throw new ApplicationContextException("The <spring> config section names no <context><resource uri=\"...\"/></context>.");

                context = new XmlApplicationContext(RootContextName, resources);
                _contexts[RootContextName] = context;
                return context;
            }
        }

        public static void RegisterContext(IApplicationContext context)
        {
            lock (_lock)
            {
                _contexts[context.Name] = context;
            }
        }

        public static void Clear()
        {
            lock (_lock)
            {
                _contexts.Clear();
            }
        }
    }
}
