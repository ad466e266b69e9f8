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
    /// singleton="true|false"/&gt; is made with its default constructor. Singletons (the default)
    /// are made once, when the context is built; the others on every GetObject.
    /// </summary>
    public class XmlApplicationContext : IApplicationContext
    {
        readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();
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
            return _types.ContainsKey(name);
        }

        public object GetObject(string name)
        {
            object instance;
            if (_singletons.TryGetValue(name, out instance))
                return instance;
            Type type;
            if (!_types.TryGetValue(name, out type))
                throw new NoSuchObjectDefinitionException(name);
            return Activator.CreateInstance(type);
        }

        void Load(XElement objects)
        {
            foreach (XElement definition in objects.Elements().Where(e => e.Name.LocalName == "object"))
            {
                string id = (string)definition.Attribute("id");
                Type type = Type.GetType((string)definition.Attribute("type"), true);
                _types[id] = type;
                _singletons.Remove(id);
                if (!string.Equals((string)definition.Attribute("singleton"), "false", StringComparison.OrdinalIgnoreCase))
                    _singletons[id] = Activator.CreateInstance(type);
            }
        }
    }
}
