// Stand-in for NAnt.Core (NAnt is not served): file sets scanned with NAnt-style patterns
// ("*", "?", "**"), command-line arguments and filter chains; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace NAnt.Core.Types
{
    /// <summary>
    /// The files and folders under BaseDirectory that match an include pattern and no exclude
    /// pattern; Scan fills FileNames and DirectoryNames with full paths.
    /// </summary>
    public class FileSet : Element
    {
        private StringCollection _fileNames;
        private StringCollection _directoryNames;

        /// <summary>
        /// NAnt's default excludes: editor backups and version-control folders.
        /// </summary>
        private static readonly string[] DefaultExcludePatterns =
        {
            "**/*~", "**/#*#", "**/.#*", "**/%*%", "**/CVS", "**/CVS/**", "**/.cvsignore", "**/.svn",
            "**/.svn/**", "**/_svn", "**/_svn/**", "**/SCCS", "**/SCCS/**", "**/vssver.scc",
            "**/vssver2.scc", "**/_vti_cnf/**"
        };

        public FileSet()
        {
            Includes = new StringCollection();
            Excludes = new StringCollection();
            DefaultExcludes = true;
        }

        /// <summary>
        /// Whether NAnt's default exclude patterns apply (true unless set otherwise).
        /// </summary>
        public bool DefaultExcludes { get; set; }

        /// <summary>
        /// The &lt;include name=".."/&gt; elements: each pattern is added to Includes.
        /// </summary>
        public Include[] IncludeElements
        {
            set
            {
                foreach (Include include in value)
                {
                    Includes.Add(include.Pattern);
                }
            }
        }

        /// <summary>
        /// The &lt;exclude name=".."/&gt; elements: each pattern is added to Excludes.
        /// </summary>
        public Exclude[] ExcludeElements
        {
            set
            {
                foreach (Exclude exclude in value)
                {
                    Excludes.Add(exclude.Pattern);
                }
            }
        }

        /// <summary>
        /// Forgets the last scan, so that FileNames and DirectoryNames scan again.
        /// </summary>
        public void Reset()
        {
            _fileNames = null;
            _directoryNames = null;
        }

        public virtual DirectoryInfo BaseDirectory { get; set; }

        public StringCollection Includes { get; private set; }

        public StringCollection Excludes { get; private set; }

        /// <summary>
        /// Files whose lines are include patterns (or, with AsIs, file paths taken as they are).
        /// </summary>
        public IncludesFile[] IncludesFiles { get; set; }

        public StringCollection FileNames
        {
            get
            {
                if (_fileNames == null)
                {
                    Scan();
                }
                return _fileNames;
            }
        }

        public StringCollection DirectoryNames
        {
            get
            {
                if (_directoryNames == null)
                {
                    Scan();
                }
                return _directoryNames;
            }
        }

        public virtual void Scan()
        {
            _fileNames = new StringCollection();
            _directoryNames = new StringCollection();
            string baseDir = (BaseDirectory ?? new DirectoryInfo(Project != null ? Project.BaseDirectory : Directory.GetCurrentDirectory())).FullName;
            List<string> includes = Includes.Cast<string>().ToList();
            if (IncludesFiles != null)
            {
                foreach (IncludesFile includesFile in IncludesFiles)
                {
                    foreach (string line in File.ReadAllLines(includesFile.PatternFile.FullName).Where(l => l.Trim().Length > 0))
                    {
                        if (includesFile.AsIs)
                        {
                            string path = Path.Combine(baseDir, line.Trim());
                            if (File.Exists(path))
                            {
                                _fileNames.Add(Path.GetFullPath(path));
                            }
                        }
                        else
                        {
                            includes.Add(line.Trim());
                        }
                    }
                }
            }
            if (!Directory.Exists(baseDir) || includes.Count == 0)
            {
                return;
            }
            List<Regex> includeRegexes = includes.Select(ToRegex).ToList();
            List<Regex> excludeRegexes = Excludes.Cast<string>().Concat(DefaultExcludes ? DefaultExcludePatterns : new string[0]).Select(ToRegex).ToList();
            Func<string, bool> matches = relative =>
                includeRegexes.Any(r => r.IsMatch(relative)) && !excludeRegexes.Any(r => r.IsMatch(relative));
            foreach (string dir in Directory.GetDirectories(baseDir, "*", SearchOption.AllDirectories))
            {
                if (matches(Relative(baseDir, dir)))
                {
                    _directoryNames.Add(dir);
                }
            }
            foreach (string file in Directory.GetFiles(baseDir, "*", SearchOption.AllDirectories))
            {
                if (matches(Relative(baseDir, file)) && !_fileNames.Contains(file))
                {
                    _fileNames.Add(file);
                }
            }
        }

        private static string Relative(string baseDir, string path)
        {
            return path.Substring(baseDir.Length).TrimStart('/', '\\').Replace('\\', '/');
        }

        /// <summary>
        /// "**" matches any number of folders, "*" any name part, "?" one character; a pattern
        /// ending in a separator means everything below it.
        /// </summary>
        private static Regex ToRegex(string pattern)
        {
            string p = pattern.Replace('\\', '/').TrimStart('/');
            if (p.EndsWith("/"))
            {
                p += "**";
            }
            StringBuilder sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == '*' && i + 1 < p.Length && p[i + 1] == '*')
                {
                    i++;
                    if (i + 1 < p.Length && p[i + 1] == '/')
                    {
                        i++;
                        sb.Append("(.*/)?");
                    }
                    else
                    {
                        sb.Append(".*");
                    }
                }
                else if (c == '*')
                {
                    sb.Append("[^/]*");
                }
                else if (c == '?')
                {
                    sb.Append("[^/]");
                }
                else
                {
                    sb.Append(Regex.Escape(c.ToString()));
                }
            }
            sb.Append("$");
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// One &lt;include name=".."/&gt; pattern.
        /// </summary>
        public class Include : Element
        {
            public string Pattern { get; set; }
        }

        /// <summary>
        /// One &lt;exclude name=".."/&gt; pattern.
        /// </summary>
        public class Exclude : Element
        {
            public string Pattern { get; set; }
        }

        /// <summary>
        /// A file of patterns given to a file set.
        /// </summary>
        public class IncludesFile
        {
            public bool AsIs { get; set; }

            public FileInfo PatternFile { get; set; }
        }
    }

    /// <summary>
    /// One command-line argument.
    /// </summary>
    public class Argument : Element
    {
        public Argument() { }

        public Argument(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : (Value.IndexOf(' ') >= 0 ? "\"" + Value + "\"" : Value);
        }
    }

    public class ArgumentCollection : List<Argument>
    {
    }
}

namespace NAnt.Core.Filters
{
    using System.Collections.Generic;

    /// <summary>
    /// Filters applied to the content of copied files; an empty chain leaves it as it is.
    /// </summary>
    public class FilterChain : Element
    {
        public FilterChain()
        {
            Filters = new List<Func<string, string>>();
        }

        public IList<Func<string, string>> Filters { get; private set; }

        public string Apply(string content)
        {
            foreach (Func<string, string> filter in Filters)
            {
                content = filter(content);
            }
            return content;
        }
    }
}

namespace NAnt.Core.Tasks
{
    using System.Diagnostics;
    using NAnt.Core.Types;

    /// <summary>
    /// Runs a program with its arguments and waits for it; a non-zero exit code fails the task.
    /// </summary>
    public class ExecTask : Task
    {
        public ExecTask()
        {
            Arguments = new ArgumentCollection();
        }

        public string FileName { get; set; }

        public string CommandLineArguments { get; set; }

        public DirectoryInfo WorkingDirectory { get; set; }

        public ArgumentCollection Arguments { get; private set; }

        public int ExitCode { get; private set; }

        protected override void ExecuteTask()
        {
            string args = string.Join(" ", Arguments.Select(a => a.ToString()));
            if (!string.IsNullOrEmpty(CommandLineArguments))
            {
                args = (CommandLineArguments + " " + args).Trim();
            }
            ProcessStartInfo psi = new ProcessStartInfo(FileName, args) { UseShellExecute = false };
            if (WorkingDirectory != null)
            {
                psi.WorkingDirectory = WorkingDirectory.FullName;
            }
            using (Process process = Process.Start(psi))
            {
                process.WaitForExit();
                ExitCode = process.ExitCode;
            }
            if (ExitCode != 0)
            {
                throw new BuildException(string.Format("External Program Failed: {0} (return code was {1})", FileName, ExitCode));
            }
        }
    }
}

namespace NAnt.Core.Util
{
    using NAnt.Core.Filters;

    public static class FileUtils
    {
        /// <summary>
        /// Copies a file; with filters, its text is read in inputEncoding, filtered and written in
        /// outputEncoding (the input one when null).
        /// </summary>
        public static void CopyFile(string sourceFileName, string destinationFileName, FilterChain filterChain, Encoding inputEncoding, Encoding outputEncoding)
        {
            string dir = Path.GetDirectoryName(destinationFileName);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (filterChain == null || filterChain.Filters.Count == 0)
            {
                File.Copy(sourceFileName, destinationFileName, true);
                return;
            }
            Encoding input = inputEncoding ?? Encoding.Default;
            File.WriteAllText(destinationFileName, filterChain.Apply(File.ReadAllText(sourceFileName, input)), outputEncoding ?? input);
        }
    }
}
