// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Spring.Core.IO;
using Spring.Objects.Factory;

namespace Spring.Context.Support
{
    /// <summary>
    /// A context built from &lt;objects&gt; resources: each &lt;object id="..." type="Type, Assembly"
    /// singleton="true|false"/&gt; is made with the constructor that takes its &lt;constructor-arg&gt;
    /// children in order (each a nested &lt;object type="..."/&gt;, ref="id" or value="text"); with
    /// none, the default constructor. Singletons (the default) are made once, when the context is
    /// built; the others on every GetObject.
    /// </summary>
    public class XmlApplicationContext : IApplicationContext
    {
        readonly Dictionary<string, Func<object>> _factories = new Dictionary<string, Func<object>>();
        readonly Dictionary<string, object> _singletons = new Dictionary<string, object>();

        public XmlApplicationContext(string[] configurationLocations)
            : this(ContextRegistry.RootContextName, configurationLocations)
        {
        }

        public XmlApplicationContext(string name, string[] configurationLocations)
        {
            Name = name;
            foreach (string location in configurationLocations)
            {
                try
                {
                    Load(XmlResource.Load(location));
                }
                catch (Exception ex)
                {
                    throw new ApplicationContextException(string.Format("Error creating context '{0}' from \"{1}\": {2}", name, location, ex.Message), ex);
                }
            }
        }

        public string Name { get; }

        public bool ContainsObject(string name)
        {
            return _factories.ContainsKey(name);
        }

        public object GetObject(string name)
        {
            object instance;
            if (_singletons.TryGetValue(name, out instance))
                return instance;
            Func<object> factory;
            if (!_factories.TryGetValue(name, out factory))
                throw new NoSuchObjectDefinitionException(name);
            return factory();
        }

        Func<object> Factory(XElement definition)
        {
            Type type = Type.GetType((string)definition.Attribute("type"), true);
            List<Func<object>> arguments = definition.Elements().Where(e => e.Name.LocalName == "constructor-arg").Select(Argument).ToList();
            return () => Activator.CreateInstance(type, arguments.Select(a => a()).ToArray());
        }

        Func<object> Argument(XElement argument)
        {
            XElement nested = argument.Elements().FirstOrDefault(e => e.Name.LocalName == "object");
            if (nested != null)
                return Factory(nested);
            string reference = (string)argument.Attribute("ref");
            if (reference != null)
                return () => GetObject(reference);
            string value = (string)argument.Attribute("value");
            return () => value;
        }

        void Load(XElement objects)
        {
            foreach (XElement definition in objects.Elements().Where(e => e.Name.LocalName == "object"))
            {
                string id = (string)definition.Attribute("id");
                _factories[id] = Factory(definition);
                _singletons.Remove(id);
                if (!string.Equals((string)definition.Attribute("singleton"), "false", StringComparison.OrdinalIgnoreCase))
                    _singletons[id] = _factories[id]();
            }
        }
    }
}
