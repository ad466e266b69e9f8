// Stand-in for NAnt.Core (NAnt is not served): a plain in-process model of projects, properties,
// elements and tasks; only the members this project's build tasks call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NAnt.Core
{
    public enum Level
    {
        Debug = 1000,
        Verbose = 2000,
        Info = 3000,
        Warning = 4000,
        Error = 5000,
        None = 9999
    }

    [Serializable]
    public class BuildException : ApplicationException
    {
        public BuildException() { }

        public BuildException(string message) : base(message) { }

        public BuildException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// The location argument is dropped in this stub, while NAnt's BuildException keeps it and
        /// reports it with the message. The same holds for the overload below that also takes an
        /// inner exception.
        /// </summary>
        public BuildException(string message, Location location) : base(message) { }

        public BuildException(string message, Location location, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Where an element was read from.
    /// </summary>
    public class Location
    {
        public static readonly Location UnknownLocation = new Location();
    }

    /// <summary>
    /// Named string properties of a project.
    /// </summary>
    public class PropertyDictionary : IEnumerable
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly HashSet<string> _readOnly = new HashSet<string>();

        public PropertyDictionary(Project project)
        {
            Project = project;
        }

        public Project Project { get; private set; }

        public virtual string this[string name]
        {
            get
            {
                string value;
                return _values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                if (!_readOnly.Contains(name))
                {
                    _values[name] = value;
                }
            }
        }

        public virtual void Add(string name, string value)
        {
            if (_values.ContainsKey(name))
            {
                throw new BuildException(string.Format("Property '{0}' already exists.", name));
            }
            _values[name] = value;
        }

        public virtual void AddReadOnly(string name, string value)
        {
            _values[name] = value;
            _readOnly.Add(name);
        }

        public virtual bool Contains(string name)
        {
            return _values.ContainsKey(name);
        }

        public virtual bool IsReadOnlyProperty(string name)
        {
            return _readOnly.Contains(name);
        }

        public virtual void Remove(string name)
        {
            _values.Remove(name);
            _readOnly.Remove(name);
        }

        public IEnumerator GetEnumerator()
        {
            return _values.GetEnumerator();
        }
    }

    /// <summary>
    /// Receives the messages of a build.
    /// </summary>
    public interface IBuildListener
    {
    }

    public interface IBuildLogger : IBuildListener
    {
        TextWriter OutputWriter { get; set; }
    }

    /// <summary>
    /// Writes the build messages to OutputWriter (the console unless set).
    /// </summary>
    public class DefaultLogger : IBuildLogger
    {
        public DefaultLogger()
        {
            OutputWriter = Console.Out;
        }

        public virtual TextWriter OutputWriter { get; set; }
    }

    public class BuildListenerCollection : List<IBuildListener>
    {
    }

    /// <summary>
    /// A build: its base directory, its properties, its targets (named actions) and its listeners.
    /// </summary>
    public partial class Project
    {
        /// <summary>
        /// Targets here are plain delegates registered through AddTarget, a member NAnt's Project
        /// does not have. NAnt runs Target objects read from the build file, together with the
        /// targets they depend on.
        /// </summary>
        private readonly Dictionary<string, Action> _targets = new Dictionary<string, Action>();

        public Project()
            : this(Directory.GetCurrentDirectory())
        {
        }

        public Project(string baseDirectory)
        {
            BaseDirectory = baseDirectory;
            Properties = new PropertyDictionary(this);
            BuildListeners = new BuildListenerCollection();
            BuildListeners.Add(new DefaultLogger());
            Threshold = Level.Info;
        }

        public string BaseDirectory { get; set; }

        public PropertyDictionary Properties { get; private set; }

        public BuildListenerCollection BuildListeners { get; private set; }

        public Level Threshold { get; set; }

        public bool Verbose { get; set; }

        /// <summary>
        /// Registers the action run by Execute(targetName).
        /// </summary>
        public void AddTarget(string targetName, Action action)
        {
            _targets[targetName] = action;
        }

        public virtual void Execute(string targetName)
        {
            Action action;
            if (!_targets.TryGetValue(targetName, out action))
            {
                throw new BuildException(string.Format("Target '{0}' does not exist in this project.", targetName));
            }
            action();
        }

        /// <summary>
        /// The stub writes each message straight to every logger's OutputWriter, filtered only by
        /// the project's Threshold. NAnt instead raises its build events to every listener, and its
        /// IBuildListener declares those event handlers, which the empty interface above lacks.
        /// </summary>
        public void Log(Level messageLevel, string message)
        {
            if (messageLevel < Threshold)
            {
                return;
            }
            foreach (IBuildListener listener in BuildListeners)
            {
                IBuildLogger logger = listener as IBuildLogger;
                if (logger != null && logger.OutputWriter != null)
                {
                    logger.OutputWriter.WriteLine(message);
                }
            }
        }

        public void Log(Level messageLevel, string message, params object[] args)
        {
            Log(messageLevel, args == null || args.Length == 0 ? message : string.Format(message, args));
        }
    }

    /// <summary>
    /// A part of a build file: knows its project and its XML.
    /// </summary>
    public abstract class Element
    {
        private Project _project;

        public virtual Project Project
        {
            get { return _project; }
            set { _project = value; }
        }

        public PropertyDictionary Properties
        {
            get { return Project == null ? null : Project.Properties; }
        }

        public XmlNode XmlNode { get; set; }

        public Location Location { get; set; }

        public Element Parent { get; set; }

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeElement(XmlNode elementNode)
        {
        }

        public virtual void Log(Level messageLevel, string message)
        {
            if (Project != null)
            {
                Project.Log(messageLevel, message);
            }
        }

        public virtual void Log(Level messageLevel, string message, params object[] args)
        {
            if (Project != null)
            {
                Project.Log(messageLevel, message, args);
            }
        }
    }

    /// <summary>
    /// A unit of build work: Execute runs Initialize then ExecuteTask; with FailOnError false a
    /// failure is logged instead of thrown.
    /// </summary>
    public abstract class Task : Element
    {
        protected Task()
        {
            FailOnError = true;
            IfDefined = true;
        }

        [NAnt.Core.Attributes.TaskAttribute("failonerror")]
        public bool FailOnError { get; set; }

        [NAnt.Core.Attributes.TaskAttribute("verbose")]
        public virtual bool Verbose { get; set; }

        [NAnt.Core.Attributes.TaskAttribute("if")]
        public bool IfDefined { get; set; }

        [NAnt.Core.Attributes.TaskAttribute("unless")]
        public bool UnlessDefined { get; set; }

        public void Execute()
        {
            if (!IfDefined || UnlessDefined)
            {
                return;
            }
            try
            {
                Initialize();
                InitializeTask(XmlNode);
                ExecuteTask();
            }
            catch (Exception ex)
            {
                if (FailOnError)
                {
                    throw;
                }
                Log(Level.Error, ex.Message);
            }
        }

        protected virtual void InitializeTask(XmlNode taskNode)
        {
        }

        protected abstract void ExecuteTask();
    }

    /// <summary>
    /// A task that holds child tasks, run in order by ExecuteChildTasks.
    /// </summary>
    public class TaskContainer : Task
    {
        private readonly List<Task> _tasks = new List<Task>();

        public IList<Task> Tasks
        {
            get { return _tasks; }
        }

        protected override void ExecuteTask()
        {
            ExecuteChildTasks();
        }

        protected virtual void ExecuteChildTasks()
        {
            foreach (Task task in _tasks)
            {
                if (task.Project == null)
                {
                    task.Project = Project;
                }
                task.Execute();
            }
        }
    }

    /// <summary>
    /// Base of the classes whose methods are offered to build files as functions.
    /// </summary>
    public abstract class FunctionSetBase
    {
        protected FunctionSetBase(Project project, PropertyDictionary properties)
        {
            Project = project;
            Properties = properties;
        }

        public Project Project { get; set; }

        public PropertyDictionary Properties { get; set; }
    }
}

namespace NAnt.Core
{
    public static class PlatformHelper
    {
        public static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
        }
    }
}
