/*
 * Runs a build file by walking its XML itself around a NAnt Project. Run executes top-level
 * non-target elements at once and registers each target as a callback. Project.Execute reaches
 * RunTarget through that callback, which runs the target's dependencies first and records each
 * name so the target runs once. ExecuteElement handles the built-in elements itself, or creates
 * and configures a task by reflection. Values pass through Expand, which evaluates ${...} with
 * Evaluate and Call, and loaded assemblies are kept so scripts compile against them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using Microsoft.CSharp;
using NAnt.Core;
using NAnt.Core.Attributes;

namespace Fenlalio.Examples.BuildFileRunner
{
    /// <summary>
    /// Does NAnt's part for a build file (NAnt itself is not served): reads the file, sets its
    /// properties, loads the task and function-set classes of the assemblies named by
    /// &lt;loadtasks&gt;, and runs the default target (or the targets given) with their dependencies.
    /// In a target it runs NAnt's own &lt;property&gt;, &lt;echo&gt;, &lt;call&gt; and &lt;script&gt;
    /// (C#, its ScriptMain(Project)), and every other element through the task class of that name,
    /// its attributes and child elements set from the XML. "${...}" expands a property or a call
    /// prefix::name('literal', property, ...) of a function set.
    ///
    ///     mono Fenlalio.Examples.BuildFileRunner.exe [buildfile] [target ...]
    /// </summary>
    public class Program
    {
        private readonly Project _project;
        private readonly XmlDocument _document = new XmlDocument();
        /// <summary>
        /// Maps each [TaskName] to its task class; a later registration with the same name replaces
        /// an earlier one.
        /// </summary>
        private readonly Dictionary<string, Type> _tasks = new Dictionary<string, Type>();
        /// <summary>
        /// Function-set classes keyed by their prefix, which Call looks up.
        /// </summary>
        private readonly Dictionary<string, Type> _functionSets = new Dictionary<string, Type>();
        /// <summary>
        /// Holds one instance per prefix, created the first time an instance function of that set
        /// is called and reused afterwards.
        /// </summary>
        private readonly Dictionary<string, object> _functionSetInstances = new Dictionary<string, object>();
        /// <summary>
        /// Assemblies from &lt;loadtasks&gt;, in load order, added as references for every later
        /// &lt;script&gt;.
        /// </summary>
        private readonly List<Assembly> _taskAssemblies = new List<Assembly>();
        /// <summary>
        /// Names of targets already started; a name is added before its dependencies run.
        /// </summary>
        private readonly HashSet<string> _executedTargets = new HashSet<string>();

        /// <summary>
        /// Returns exit code 0 on success and 1 on any exception. The first argument is the build
        /// file, which defaults to example.build next to the executable; the remaining arguments
        /// are target names.
        /// </summary>
        public static int Main(string[] args)
        {
            string buildFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.build");
            try
            {
                new Program(buildFile).Run(args.Skip(1).ToArray());
                Console.WriteLine();
                Console.WriteLine("BUILD SUCCEEDED");
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine();
                Console.WriteLine("BUILD FAILED");
                // Unwraps one TargetInvocationException, which the reflection calls in Call and
                // RunScript add, then prints the remaining chain down to the innermost cause.
                for (Exception e = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex; e != null; e = e.InnerException)
                {
                    Console.WriteLine("{0}: {1}", e.GetType().FullName, e.Message);
                }
                return 1;
            }
        }

        public Program(string buildFile)
        {
            // Load throws if the file is missing or is not well-formed XML, and Main reports that
            // as a failed build.
            _document.Load(buildFile);
            _project = new Project(_document, Level.Info, 0);
            // Relative paths are resolved against the build file's folder, not the working
            // directory; for example, /src/app/x.build gives /src/app.
            _project.BaseDirectory = Path.GetDirectoryName(Path.GetFullPath(buildFile));
            _project.Properties["nant.project.basedir"] = _project.BaseDirectory;
            _project.Properties["nant.project.name"] = _document.DocumentElement.GetAttribute("name");
            _project.Properties["nant.project.default"] = _document.DocumentElement.GetAttribute("default");
            // Registers the tasks and function sets in NAnt's core assembly, so they are available
            // before any <loadtasks>.
            RegisterTypes(typeof(Project).Assembly);
        }

        public void Run(string[] targets)
        {
            // Top-level targets are registered, every other top-level element runs as it is read.
            foreach (XmlElement element in _document.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                if (element.Name == "target")
                {
                    XmlElement target = element;
                    // Registers a callback that runs RunTarget on this element under the target's
                    // name; the callback runs only when the project executes that name.
                    _project.AddTarget(element.GetAttribute("name"), () => RunTarget(target));
                }
                else
                {
                    // Top-level elements such as <property> or <loadtasks> run here in document
                    // order, before any target, so targets see their effects.
                    ExecuteElement(element);
                }
            }
            // With no targets on the command line, the default target runs; if there is no default
            // either, only the top-level elements have run.
            if (targets.Length == 0 && !string.IsNullOrEmpty(_project.DefaultTargetName))
            {
                targets = new[] { _project.DefaultTargetName };
            }
            foreach (string target in targets)
            {
                // Targets run in the order given; one already reached as a dependency is skipped
                // by RunTarget.
                _project.Execute(target);
            }
        }

        private void RunTarget(XmlElement target)
        {
            string name = target.GetAttribute("name");
            // If targets B and C both depend on A, A runs only once. Because the name is added
            // before the dependencies run, a cycle A → B → A stops when A is reached again instead
            // of recursing.
            if (!_executedTargets.Add(name))
            {
                return;
            }
            // The depends value is a comma list that is trimmed with empty entries dropped, so "a,
            // ,b" yields a and b. A missing attribute gives an empty string and therefore no
            // dependencies.
            foreach (string dependency in target.GetAttribute("depends").Split(',').Select(d => d.Trim()).Where(d => d.Length > 0))
            {
                _project.Execute(dependency);
            }
            Console.WriteLine();
            Console.WriteLine("{0}:", name);
            foreach (XmlElement element in target.ChildNodes.OfType<XmlElement>())
            {
                ExecuteElement(element);
            }
        }

        private void ExecuteElement(XmlElement element)
        {
            // The built-in names are checked before the task table, so a loaded task named
            // property, echo, call, loadtasks or script is never used.
            switch (element.Name)
            {
                case "property":
                    // The value is expanded once, at this point, so later changes to the
                    // properties it refers to do not change it.
                    _project.Properties[element.GetAttribute("name")] = Expand(element.GetAttribute("value"));
                    return;
                case "echo":
                    // A message attribute wins over the element's text, even when the attribute is
                    // empty.
                    _project.Log(Level.Info, "[echo] " + Expand(element.HasAttribute("message") ? element.GetAttribute("message") : element.InnerText));
                    return;
                case "call":
                    // The target name is expanded, so it can come from a property; executing an
                    // already-run target does nothing.
                    _project.Execute(Expand(element.GetAttribute("target")));
                    return;
                case "loadtasks":
                    // The assembly is loaded relative to the build file and its types are
                    // registered right away, so elements after this one can use its tasks.
                    Assembly assembly = Assembly.LoadFrom(ResolvePath(Expand(element.GetAttribute("assembly"))));
                    _taskAssemblies.Add(assembly);
                    RegisterTypes(assembly);
                    return;
                case "script":
                    RunScript(element);
                    return;
            }
            Type taskType;
            if (!_tasks.TryGetValue(element.Name, out taskType))
            {
                // Any other element needs a registered task class of the same name.
                throw new BuildException(string.Format("Invalid element <{0}>. Unknown task or datatype.", element.Name));
            }
            // A task class needs a public parameterless constructor for Activator.CreateInstance.
            Task task = (Task)Activator.CreateInstance(taskType);
            Configure(task, element);
            _project.Log(Level.Info, "[{0}]", element.Name);
            task.Execute();
        }

        private void RegisterTypes(Assembly assembly)
        {
            // Abstract types are skipped because they cannot be created, and one type can be both
            // a task and a function set. GetTypes throws ReflectionTypeLoadException if any type
            // fails to load, which fails the element.
            foreach (Type type in assembly.GetTypes().Where(t => !t.IsAbstract))
            {
                TaskNameAttribute taskName = type.GetCustomAttribute<TaskNameAttribute>();
                if (taskName != null && typeof(Task).IsAssignableFrom(type))
                {
                    _tasks[taskName.Name] = type;
                }
                FunctionSetAttribute functionSet = type.GetCustomAttribute<FunctionSetAttribute>();
                if (functionSet != null)
                {
                    _functionSets[functionSet.Prefix] = type;
                }
            }
        }

        /// <summary>
        /// Sets the element's attributes ([TaskAttribute]) and child elements ([BuildElement],
        /// [BuildElementArray], [BuildElementCollection]) from the XML.
        /// </summary>
        private void Configure(Element target, XmlElement xml)
        {
            target.Project = _project;
            target.XmlNode = xml;
            // Only public instance properties are considered, and a property with neither
            // attribute is left alone.
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                TaskAttributeAttribute attribute = property.GetCustomAttribute<TaskAttributeAttribute>();
                if (attribute != null)
                {
                    // An absent optional attribute leaves the property at the value the class gave
                    // it.
                    if (xml.HasAttribute(attribute.Name))
                    {
                        string value = xml.GetAttribute(attribute.Name);
                        // The text is expanded only when the attribute allows it, and is then
                        // converted to the property's type.
                        property.SetValue(target, ConvertValue(attribute.ExpandProperties ? Expand(value) : value, property.PropertyType));
                    }
                    else if (attribute.Required)
                    {
                        throw new BuildException(string.Format("'{0}' is a required attribute of <{1} ... \\>.", attribute.Name, xml.Name));
                    }
                    continue;
                }
                BuildElementAttribute buildElement = property.GetCustomAttribute<BuildElementAttribute>();
                if (buildElement == null)
                {
                    continue;
                }
                BuildElementCollectionAttribute collection = buildElement as BuildElementCollectionAttribute;
                BuildElementArrayAttribute array = buildElement as BuildElementArrayAttribute;
                // An array reads matching children directly under the element. A collection reads
                // them inside a wrapper element named by the attribute, for example
                // <items><item/>…</items> with the child name item.
                if (collection != null || array != null)
                {
                    XmlNode parent = collection != null ? xml[collection.Name] : xml;
                    string childName = collection != null ? collection.ChildElementName : array.Name;
                    // The attribute's ElementType takes precedence; otherwise the property must be
                    // an array type for GetElementType to return an element type.
                    Type elementType = (array != null ? array.ElementType : null) ?? property.PropertyType.GetElementType();
                    List<XmlElement> children = parent == null ? new List<XmlElement>() : parent.ChildNodes.OfType<XmlElement>().Where(c => c.Name == childName).ToList();
                    // With no matching children the property keeps its current value. Otherwise it
                    // gets an array in document order, with each item configured recursively.
                    if (children.Count > 0)
                    {
                        Array items = Array.CreateInstance(elementType, children.Count);
                        for (int i = 0; i < children.Count; i++)
                        {
                            items.SetValue(CreateElement(elementType, children[i]), i);
                        }
                        property.SetValue(target, items);
                    }
                }
                else
                {
                    // The indexer returns the first child with that name, and any further ones are
                    // ignored.
                    XmlElement child = xml[buildElement.Name];
                    if (child != null)
                    {
                        property.SetValue(target, CreateElement(property.PropertyType, child));
                    }
                    else if (buildElement.Required)
                    {
                        throw new BuildException(string.Format("'{0}' is a required element of <{1} ... \\>.", buildElement.Name, xml.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Nested elements are created with their parameterless constructor and configured by
        /// Configure, so nesting can go to any depth.
        /// </summary>
        private Element CreateElement(Type type, XmlElement xml)
        {
            Element element = (Element)Activator.CreateInstance(type);
            Configure(element, xml);
            return element;
        }

        /// <summary>
        /// Strings pass through as they are, and FileInfo and DirectoryInfo values are resolved
        /// against the base directory. Enums are parsed by name ignoring case, so "info" matches
        /// Info. Anything else goes through Convert.ChangeType with the invariant culture, so "1.5"
        /// becomes a double and "true" a bool regardless of locale.
        /// </summary>
        private object ConvertValue(string value, Type type)
        {
            if (type == typeof(string))
            {
                return value;
            }
            if (type == typeof(FileInfo))
            {
                return new FileInfo(ResolvePath(value));
            }
            if (type == typeof(DirectoryInfo))
            {
                return new DirectoryInfo(ResolvePath(value));
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, value, true);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private string ResolvePath(string path)
        {
            // Path.Combine keeps a rooted path, so with base /work, "lib/t.dll" gives
            // /work/lib/t.dll while "/opt/t.dll" stays as it is; GetFullPath also folds "..".
            return Path.GetFullPath(Path.Combine(_project.BaseDirectory, path));
        }

        /// <summary>
        /// Replaces each "${expression}" by its value.
        /// </summary>
        private string Expand(string text)
        {
            // GetAttribute returns an empty string, not null, for an absent attribute, so null
            // arrives here only from other callers.
            if (text == null)
            {
                return null;
            }
            StringBuilder result = new StringBuilder();
            int position = 0;
            int start;
            // For example, "v${version}-${'rc'}" with version=1.2 gives "v1.2-rc". Text after the
            // last expression is appended at the end, and results are not scanned again.
            while ((start = text.IndexOf("${", position, StringComparison.Ordinal)) >= 0)
            {
                // The closing brace is found with nesting and quotes respected, so a '}' inside a
                // literal does not end the expression.
                int end = FindClosing(text, start + 2, '}');
                result.Append(text, position, start - position);
                result.Append(Evaluate(text.Substring(start + 2, end - start - 2).Trim()));
                position = end + 1;
            }
            return result.Append(text.Substring(position)).ToString();
        }

        /// <summary>
        /// A 'literal', a number, a property name or prefix::function(arguments).
        /// </summary>
        private string Evaluate(string expression)
        {
            if (expression.StartsWith("'"))
            {
                // Drops the outer quotes and turns doubled quotes into one, so 'it''s' becomes
                // it's.
                return expression.Substring(1, expression.Length - 2).Replace("''", "'");
            }
            int separator = expression.IndexOf("::", StringComparison.Ordinal);
            if (separator < 0)
            {
                double number;
                // Numbers are returned as written, so ${3} gives "3" even if a property named 3
                // exists.
                if (double.TryParse(expression, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    return expression;
                }
                // An unset property is an error rather than expanding to empty text.
                if (!_project.Properties.Contains(expression))
                {
                    throw new BuildException(string.Format("Property '{0}' has not been set.", expression));
                }
                return _project.Properties[expression];
            }
            int open = expression.IndexOf('(');
            string prefix = expression.Substring(0, separator);
            string name = expression.Substring(separator + 2, open - separator - 2).Trim();
            // Arguments are split at top-level commas and each one is evaluated recursively, so an
            // argument may be a literal, a number, a property or another call.
            List<string> arguments = SplitArguments(expression.Substring(open + 1, FindClosing(expression, open + 1, ')') - open - 1))
                .Select(Evaluate).ToList();
            return Call(prefix, name, arguments);
        }

        private string Call(string prefix, string name, List<string> arguments)
        {
            Type type;
            if (!_functionSets.TryGetValue(prefix, out type))
            {
                throw new BuildException(string.Format("Unknown function '{0}::{1}'.", prefix, name));
            }
            // Uses the first public method whose [Function] name matches and whose parameter count
            // equals the argument count; overloads are told apart only by that count.
            MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .FirstOrDefault(m => m.GetCustomAttributes<FunctionAttribute>().Any(f => f.Name == name) && m.GetParameters().Length == arguments.Count);
            if (method == null)
            {
                throw new BuildException(string.Format("Function '{0}::{1}' with {2} argument(s) does not exist.", prefix, name, arguments.Count));
            }
            object instance;
            if (!method.IsStatic && !_functionSetInstances.TryGetValue(prefix, out instance))
            {
                // An instance function set needs a constructor that takes the project and its
                // properties.
                _functionSetInstances[prefix] = Activator.CreateInstance(type, _project, _project.Properties);
            }
            ParameterInfo[] parameters = method.GetParameters();
            // Each argument string is converted to its parameter's type by ConvertValue; for
            // example, "3" becomes 3 for an int parameter.
            object[] values = arguments.Select((a, i) => ConvertValue(a, parameters[i].ParameterType)).ToArray();
            object result = method.Invoke(method.IsStatic ? null : _functionSetInstances[prefix], values);
            // Convert.ToString turns a null result into an empty string and formats numbers with
            // the invariant culture.
            return Convert.ToString(result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// NAnt's &lt;script language="C#"&gt;: the code, with the &lt;imports&gt; and NAnt's default
        /// usings, is compiled into a class against the &lt;references&gt; and the loaded task
        /// assemblies, and its ScriptMain(Project) is run.
        /// </summary>
        private void RunScript(XmlElement element)
        {
            StringBuilder source = new StringBuilder();
            // The default namespaces come first, followed by one using for each <imports><import
            // namespace>.
            foreach (string ns in new[] { "System", "System.Collections", "System.IO", "System.Text", "NAnt.Core", "NAnt.Core.Attributes" }
                .Concat(element.SelectNodes("imports/import").OfType<XmlElement>().Select(i => i.GetAttribute("namespace"))))
            {
                source.AppendFormat("using {0};\n", ns);
            }
            // The code is pasted inside public class BuildScript, so it must declare its members,
            // including ScriptMain, as class members.
            source.AppendLine("public class BuildScript {");
            source.AppendLine(element["code"].InnerText);
            source.AppendLine("}");

            CompilerParameters parameters = new CompilerParameters { GenerateInMemory = true };
            parameters.ReferencedAssemblies.Add("System.dll");
            // References are System, NAnt's core assembly, every assembly loaded so far by
            // <loadtasks>, and each <references><include name> resolved against the base
            // directory.
            parameters.ReferencedAssemblies.Add(typeof(Project).Assembly.Location);
            foreach (Assembly assembly in _taskAssemblies)
            {
                parameters.ReferencedAssemblies.Add(assembly.Location);
            }
            foreach (XmlElement include in element.SelectNodes("references/include").OfType<XmlElement>())
            {
                parameters.ReferencedAssemblies.Add(ResolvePath(Expand(include.GetAttribute("name"))));
            }
            // Compiles in memory every time the element runs; any error stops the build with all
            // the compiler messages joined together.
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source.ToString());
            if (results.Errors.HasErrors)
            {
                throw new BuildException("Script compilation failed: " + string.Join("; ", results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            }
            _project.Log(Level.Info, "[script]");
            // Invoked with a null target, so ScriptMain must be public and static; its exceptions
            // arrive wrapped in TargetInvocationException.
            results.CompiledAssembly.GetType("BuildScript").GetMethod("ScriptMain").Invoke(null, new object[] { _project });
        }

        /// <summary>
        /// Scans from just after the opener for the closer at depth 0. Each apostrophe toggles
        /// quoting, and openers and closers inside quotes are ignored. For "f(g(1), ')')" scanned
        /// from index 2, the match is the last ')'.
        /// </summary>
        private static int FindClosing(string text, int from, char closing)
        {
            char opening = closing == '}' ? '{' : '(';
            int depth = 0;
            bool quoted = false;
            for (int i = from; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == opening)
                {
                    depth++;
                }
                else if (!quoted && c == closing)
                {
                    if (depth == 0)
                    {
                        return i;
                    }
                    depth--;
                }
            }
            // Reached when no matching closer exists, for example in "${name" with no closing
            // brace.
            throw new BuildException(string.Format("Expression '{0}' is not closed.", text));
        }

        /// <summary>
        /// Splits on commas outside quotes and brackets, so "'a,b', p, x::f(1,2)" gives 'a,b', p
        /// and x::f(1,2), each trimmed.
        /// </summary>
        private static List<string> SplitArguments(string text)
        {
            List<string> arguments = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '(')
                {
                    depth++;
                }
                else if (!quoted && c == ')')
                {
                    depth--;
                }
                else if (!quoted && depth == 0 && c == ',')
                {
                    arguments.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            // Empty or blank text yields no arguments, so "f()" calls a function with no
            // parameters.
            if (text.Trim().Length > 0)
            {
                arguments.Add(text.Substring(start).Trim());
            }
            return arguments;
        }
    }
}
