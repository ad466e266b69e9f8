// Stand-in for CodeMadeSimple.PropertiesManagement (not served anywhere): named property contexts
// read from XML files (<PropertyContext Name=".."><Properties><Property Name Value/>,
// <Overrides><Override ContextName PropertyName Value/>, <ChildContexts><Context ..>), stacks that
// layer them (the context added last wins), "${locator}" references resolved against the stack,
// and a cache of contexts and stacks; only the members this project calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CodeMadeSimple.PropertiesManagement
{
    /// <summary>
    /// What a lookup does when nothing is found: throw, or give null.
    /// </summary>
    public enum PropertyNotFoundAction
    {
        Throw,
        ReturnNull,
        IgnoreRequest
    }

    [Serializable]
    public class PropertyNotFoundException : Exception
    {
        public PropertyNotFoundException(string propertyLocator, string where)
            : base(string.Format("The property \"{0}\" was not found in \"{1}\".", propertyLocator, where))
        {
            PropertyLocator = propertyLocator;
        }

        public string PropertyLocator { get; private set; }
    }

    [Serializable]
    public class ContextNotFoundException : Exception
    {
        public ContextNotFoundException(string contextLocator)
            : base(string.Format("The context \"{0}\" was not found.", contextLocator))
        {
            ContextLocator = contextLocator;
        }

        public string ContextLocator { get; private set; }
    }

    public interface IProperty
    {
        string Name { get; }

        string Value { get; }

        /// <summary>
        /// The value with its "${locator}" references resolved (set by the stack that read it).
        /// </summary>
        string ParsedValue { get; set; }
    }

    public class Property : IProperty
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string ParsedValue { get; set; }
    }

    /// <summary>
    /// A value given, from a higher context, to the property PropertyName of the context ContextName.
    /// </summary>
    public class PropertyOverride
    {
        public string ContextName { get; set; }

        public string PropertyName { get; set; }

        public string Value { get; set; }
    }

    public interface IPropertyContext
    {
        string Name { get; }

        string Alias { get; set; }

        /// <summary>
        /// Names from the root context down, joined by a backslash, e.g. "TestEnv1\ChildContext1".
        /// </summary>
        string FullName { get; }

        bool HasProperty(string propertyName);

        IProperty GetValue(string propertyName, PropertyNotFoundAction actionIfNotFound);

        PropertyOverride GetOverride(IPropertyContext target, string propertyName);

        /// <summary>
        /// A child by path: "\Child\Grandchild" (relative), or a path that starts with this
        /// context's own name, e.g. "TestEnv1\ChildContext1".
        /// </summary>
        IPropertyContext GetContext(string contextLocator);

        IPropertyContext GetContext(string contextLocator, PropertyNotFoundAction actionIfNotFound);

        /// <summary>
        /// The full names of the direct children, comma separated, in file order.
        /// </summary>
        string GetChildContextsFullNames();
    }

    public class PropertyContext : IPropertyContext
    {
        private readonly List<Property> _properties = new List<Property>();
        private readonly List<PropertyOverride> _overrides = new List<PropertyOverride>();
        private readonly List<PropertyContext> _childContexts = new List<PropertyContext>();
        private readonly List<PropertyContext> _includedContexts = new List<PropertyContext>();

        public PropertyContext(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Alias { get; set; }

        public PropertyContext Parent { get; private set; }

        public string FullName
        {
            get { return Parent == null ? Name : Parent.FullName + "\\" + Name; }
        }

        public void AddProperty(Property property)
        {
            _properties.RemoveAll(p => p.Name == property.Name);
            _properties.Add(property);
        }

        public void AddPropertyOverride(PropertyOverride propertyOverride)
        {
            _overrides.Add(propertyOverride);
        }

        public void AddChildContext(PropertyContext childContext)
        {
            childContext.Parent = this;
            _childContexts.Add(childContext);
        }

        /// <summary>
        /// Contexts whose properties this one offers after its own (e.g. included applications).
        /// </summary>
        public void AddContextToIncludedList(PropertyContext includedContext)
        {
            if (!_includedContexts.Contains(includedContext))
            {
                _includedContexts.Add(includedContext);
            }
        }

        public bool HasIncludedContext(string contextName)
        {
            return _includedContexts.Any(c => c.Name == contextName);
        }

        public bool HasProperty(string propertyName)
        {
            return GetValue(propertyName, PropertyNotFoundAction.ReturnNull) != null;
        }

        public IProperty GetProperty(string propertyName)
        {
            return GetValue(propertyName, PropertyNotFoundAction.Throw);
        }

        public IProperty GetValue(string propertyName, PropertyNotFoundAction actionIfNotFound)
        {
            IProperty property = _properties.FirstOrDefault(p => p.Name == propertyName);
            for (int i = 0; property == null && i < _includedContexts.Count; i++)
            {
                property = _includedContexts[i].GetValue(propertyName, PropertyNotFoundAction.ReturnNull);
            }
            if (property == null && actionIfNotFound == PropertyNotFoundAction.Throw)
            {
                throw new PropertyNotFoundException(propertyName, FullName);
            }
            return property;
        }

        public PropertyOverride GetOverride(IPropertyContext target, string propertyName)
        {
            return _overrides.LastOrDefault(o => o.PropertyName == propertyName
                && (o.ContextName == target.Name || o.ContextName == target.FullName || (target.Alias != null && o.ContextName == target.Alias)));
        }

        public IPropertyContext GetContext(string contextLocator)
        {
            return GetContext(contextLocator, PropertyNotFoundAction.Throw);
        }

        public IPropertyContext GetContext(string contextLocator, PropertyNotFoundAction actionIfNotFound)
        {
            string[] names = contextLocator.Split('\\');
            int start = (names[0].Length == 0 || names[0] == Name) ? 1 : 0;
            PropertyContext ctx = this;
            for (int i = start; ctx != null && i < names.Length; i++)
            {
                ctx = ctx._childContexts.FirstOrDefault(c => c.Name == names[i]);
            }
            if (ctx == null && actionIfNotFound == PropertyNotFoundAction.Throw)
            {
                throw new ContextNotFoundException(contextLocator);
            }
            return ctx;
        }

        public string GetChildContextsFullNames()
        {
            return string.Join(",", _childContexts.Select(c => c.FullName));
        }

        /// <summary>
        /// Reads a context file; a root without a Name attribute is named after the file
        /// (without its extension).
        /// </summary>
        public static PropertyContext Deserialize(string filePath)
        {
            XElement root = XDocument.Load(filePath).Root;
            return Read(root, (string)root.Attribute("Name") ?? Path.GetFileNameWithoutExtension(filePath));
        }

        private static PropertyContext Read(XElement element, string name)
        {
            PropertyContext ctx = new PropertyContext(name);
            foreach (XElement p in Children(element, "Properties", "Property"))
            {
                ctx.AddProperty(new Property { Name = (string)p.Attribute("Name"), Value = (string)p.Attribute("Value") ?? p.Value });
            }
            foreach (XElement o in Children(element, "Overrides", "Override"))
            {
                ctx.AddPropertyOverride(new PropertyOverride { ContextName = (string)o.Attribute("ContextName"), PropertyName = (string)o.Attribute("PropertyName"), Value = (string)o.Attribute("Value") ?? o.Value });
            }
            foreach (XElement c in Children(element, "ChildContexts", "Context"))
            {
                ctx.AddChildContext(Read(c, (string)c.Attribute("Name")));
            }
            return ctx;
        }

        private static IEnumerable<XElement> Children(XElement element, string listName, string itemName)
        {
            return element.Elements().Where(e => e.Name.LocalName == listName)
                .SelectMany(e => e.Elements().Where(i => i.Name.LocalName == itemName));
        }
    }

    /// <summary>
    /// Contexts layered in the order added: a plain property name is looked up from the last
    /// context down (overrides from the contexts above the one holding it apply); "ctx:prop" reads
    /// prop from the context (or related stack) named ctx.
    /// </summary>
    public class PropertyContextStack
    {
        private static readonly Regex ReferenceRegex = new Regex(@"\$\{([^}]+)\}");

        private readonly List<IPropertyContext> _contexts = new List<IPropertyContext>();
        private readonly Dictionary<string, PropertyContextStack> _relatedStacks = new Dictionary<string, PropertyContextStack>();

        public PropertyContextStack()
            : this(string.Empty)
        {
        }

        public PropertyContextStack(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public IList<IPropertyContext> Contexts
        {
            get { return _contexts.AsReadOnly(); }
        }

        public void AddContext(IPropertyContext context)
        {
            _contexts.Add(context);
        }

        public void RemoveContext(string contextName)
        {
            _contexts.RemoveAll(c => c.Name == contextName);
        }

        public IPropertyContext GetContext(string contextLocator)
        {
            return GetContext(contextLocator, PropertyNotFoundAction.Throw);
        }

        /// <summary>
        /// "Name" or "Alias" (optionally followed by "\Child..."), or "\Child..." searched in
        /// every context from the last one down.
        /// </summary>
        public IPropertyContext GetContext(string contextLocator, PropertyNotFoundAction actionIfNotFound)
        {
            string[] names = contextLocator.Split('\\');
            IPropertyContext found = null;
            for (int i = _contexts.Count - 1; found == null && i >= 0; i--)
            {
                IPropertyContext ctx = _contexts[i];
                if (names[0].Length == 0)
                {
                    found = ctx.GetContext(contextLocator, PropertyNotFoundAction.ReturnNull);
                }
                else if (ctx.Name == names[0] || (ctx.Alias != null && ctx.Alias == names[0]))
                {
                    found = names.Length == 1 ? ctx : ctx.GetContext("\\" + string.Join("\\", names.Skip(1)), PropertyNotFoundAction.ReturnNull);
                }
            }
            if (found == null && actionIfNotFound == PropertyNotFoundAction.Throw)
            {
                throw new ContextNotFoundException(contextLocator);
            }
            return found;
        }

        public IProperty GetValue(string propertyLocator)
        {
            return GetValue(propertyLocator, PropertyNotFoundAction.Throw);
        }

        /// <summary>
        /// A copy of the property found, with ParsedValue resolved against this stack.
        /// </summary>
        public IProperty GetValue(string propertyLocator, PropertyNotFoundAction actionIfNotFound)
        {
            string propertyName = propertyLocator;
            IProperty found = null;
            IPropertyContext owner = null;
            int separator = propertyLocator.LastIndexOf(':');
            if (separator >= 0)
            {
                string contextLocator = propertyLocator.Substring(0, separator);
                propertyName = propertyLocator.Substring(separator + 1);
                owner = GetContext(contextLocator, PropertyNotFoundAction.ReturnNull);
                if (owner == null && _relatedStacks.ContainsKey(contextLocator))
                {
                    return _relatedStacks[contextLocator].GetValue(propertyName, actionIfNotFound);
                }
                if (owner == null && actionIfNotFound == PropertyNotFoundAction.Throw)
                {
                    throw new ContextNotFoundException(contextLocator);
                }
                found = owner == null ? null : owner.GetValue(propertyName, PropertyNotFoundAction.ReturnNull);
            }
            else
            {
                for (int i = _contexts.Count - 1; found == null && i >= 0; i--)
                {
                    owner = _contexts[i];
                    found = owner.GetValue(propertyName, PropertyNotFoundAction.ReturnNull);
                }
            }
            if (found == null)
            {
                if (actionIfNotFound == PropertyNotFoundAction.Throw)
                {
                    throw new PropertyNotFoundException(propertyLocator, Name);
                }
                return null;
            }

            string value = found.Value;
            for (int j = _contexts.Count - 1; j >= 0 && _contexts[j] != owner; j--)
            {
                PropertyOverride propertyOverride = _contexts[j].GetOverride(owner, propertyName);
                if (propertyOverride != null)
                {
                    value = propertyOverride.Value;
                    break;
                }
            }
            Property result = new Property { Name = found.Name, Value = value };
            ParseValue(result);
            return result;
        }

        /// <summary>
        /// Sets ParsedValue: Value with each "${locator}" replaced by that property's parsed value
        /// in this stack.
        /// </summary>
        public void ParseValue(IProperty property)
        {
            property.ParsedValue = property.Value == null
                ? null
                : ReferenceRegex.Replace(property.Value, m => GetValue(m.Groups[1].Value, PropertyNotFoundAction.Throw).ParsedValue);
        }

        public void AddRelatedStack(string relationshipName, PropertyContextStack stack)
        {
            _relatedStacks[relationshipName] = stack;
        }

        public bool HasRelatedStack(string relationshipName)
        {
            return _relatedStacks.ContainsKey(relationshipName);
        }

        public PropertyContextStack GetRelatedStack(string relationshipName)
        {
            return _relatedStacks[relationshipName];
        }

        /// <summary>
        /// The text pushed on the log context while this stack is worked on.
        /// </summary>
        public string GetLogStackString()
        {
            return string.Format("Stack:{0}", Name);
        }
    }

    /// <summary>
    /// The contexts (by name, "Root\Child" paths reach children) and stacks (by name) loaded so far.
    /// </summary>
    public class PropertyContextManager
    {
        /// <summary>
        /// Name of the log4net thread context stack that tags the properties-management log lines.
        /// </summary>
        public const string LOG_STACK_NAME = "PropertiesManagement";

        private readonly ConcurrentDictionary<string, PropertyContext> _contexts = new ConcurrentDictionary<string, PropertyContext>();
        private readonly ConcurrentDictionary<string, PropertyContextStack> _stacks = new ConcurrentDictionary<string, PropertyContextStack>();

        public void AddContext(PropertyContext context)
        {
            _contexts[context.Name] = context;
        }

        public bool HasContext(string contextLocator)
        {
            return Find(contextLocator) != null;
        }

        public PropertyContext GetContext(string contextLocator)
        {
            PropertyContext ctx = Find(contextLocator);
            if (ctx == null)
            {
                throw new ContextNotFoundException(contextLocator);
            }
            return ctx;
        }

        private PropertyContext Find(string contextLocator)
        {
            PropertyContext root;
            if (!_contexts.TryGetValue(contextLocator.Split('\\')[0], out root))
            {
                return null;
            }
            return (PropertyContext)root.GetContext(contextLocator, PropertyNotFoundAction.ReturnNull);
        }

        public void AddStack(PropertyContextStack stack)
        {
            _stacks[stack.Name] = stack;
        }

        public bool HasStack(string stackName)
        {
            return _stacks.ContainsKey(stackName);
        }

        public PropertyContextStack GetStack(string stackName)
        {
            PropertyContextStack stack;
            if (!_stacks.TryGetValue(stackName, out stack))
            {
                throw new KeyNotFoundException(string.Format("The stack \"{0}\" was not found.", stackName));
            }
            return stack;
        }

        public void Clear()
        {
            _contexts.Clear();
            _stacks.Clear();
        }
    }
}

namespace CodeMadeSimple.PropertiesManagement.NAnt.Tasks
{
    using global::NAnt.Core;

    /// <summary>
    /// The manager shared by the build's tasks and functions.
    /// </summary>
    public class NAntPropertyContextManager : PropertyContextManager
    {
        private static readonly NAntPropertyContextManager _instance = new NAntPropertyContextManager();

        public static NAntPropertyContextManager Instance
        {
            get { return _instance; }
        }
    }

    /// <summary>
    /// The properties of a NAnt project seen as a context (no children, no overrides).
    /// </summary>
    public class NAntProjectPropertyContextWrapper : IPropertyContext
    {
        private readonly Project _project;

        public NAntProjectPropertyContextWrapper(Project project)
        {
            _project = project;
            Name = "NAnt";
            Alias = "NAnt";
        }

        public string Name { get; private set; }

        public string Alias { get; set; }

        public string FullName
        {
            get { return Name; }
        }

        public bool HasProperty(string propertyName)
        {
            return _project.Properties.Contains(propertyName);
        }

        public IProperty GetValue(string propertyName, PropertyNotFoundAction actionIfNotFound)
        {
            if (HasProperty(propertyName))
            {
                return new Property { Name = propertyName, Value = _project.Properties[propertyName] };
            }
            if (actionIfNotFound == PropertyNotFoundAction.Throw)
            {
                throw new PropertyNotFoundException(propertyName, Name);
            }
            return null;
        }

        public PropertyOverride GetOverride(IPropertyContext target, string propertyName)
        {
            return null;
        }

        public IPropertyContext GetContext(string contextLocator)
        {
            return GetContext(contextLocator, PropertyNotFoundAction.Throw);
        }

        public IPropertyContext GetContext(string contextLocator, PropertyNotFoundAction actionIfNotFound)
        {
            if (contextLocator == Name)
            {
                return this;
            }
            if (actionIfNotFound == PropertyNotFoundAction.Throw)
            {
                throw new ContextNotFoundException(contextLocator);
            }
            return null;
        }

        public string GetChildContextsFullNames()
        {
            return string.Empty;
        }
    }
}
