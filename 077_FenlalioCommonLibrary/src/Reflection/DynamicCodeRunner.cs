/*
 * Compiles a caller-supplied C# snippet at runtime into a method Run on a generated class, caches
 * the compiled assembly, and invokes Run with the caller's argument values. ExecuteCode calls
 * CompileCode, which builds the source with CreateCode, hashes it into a cache key and compiles
 * through CodeDomProvider only on a cache miss. A DynamicCodeRunnerResult then gathers compilation
 * errors, execution errors and the typed return value. Successful compilations stay in a static
 * dictionary that is only ever added to. Failed ones are not stored, so identical faulty source is
 * recompiled on every call.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace Fenlalio.CommonLibrary.Reflection
{
    /// <summary>
    /// Name becomes the parameter name in Run and Value is passed at invocation. ValueType is read
    /// only when Value is null, to choose the declared parameter type.
    /// </summary>
    public class DynamicCodeArgument
    {
        public String Name { get; set; }
        public object Value { get; set; }
        public Type ValueType { get; set; }
    }

    public class DynamicCodeArgumentCollection : System.Collections.Generic.List<DynamicCodeArgument>
    {
    }

    public class DynamicCodeRunnerResult<T>
    {
        IList<String> _errors;

        /// <summary>
        /// Returns null rather than an empty sequence when there are no errors; otherwise
        /// compilation errors come first, then execution errors.
        /// </summary>
        public IEnumerable<String> GetAllErrors()
        {
            List<String> allErrors = null;
            if (this.HasErrors)
            {
                allErrors = new List<string>();
                if (this.HasCompilationErrors)
                {
                    allErrors.AddRange(this.CompilationResult.Errors);
                }
                if (this.HasExecutionErrors)
                {
                    allErrors.AddRange(this._errors);
                }
            }
            return allErrors;
        }

        public void AddError(String error)
        {
            if (_errors == null)
            {
                _errors = new List<String>();
            }
            _errors.Add(error);
        }

        public bool HasErrors
        {
            get
            {
                return this.HasExecutionErrors || this.HasCompilationErrors;
            }
        }

        public bool HasExecutionErrors
        {
            get
            {
                return _errors != null && _errors.Count > 0;
            }
        }

        public bool HasCompilationErrors
        {
            get
            {
                return this.CompilationResult != null && this.CompilationResult.HasErrors;
            }
        }

        /// <summary>
        /// May be the shared instance held in the compile cache, so it is the same object across
        /// calls with identical source.
        /// </summary>
        public DynamicCodeRunnerCompilationResult CompilationResult { get; set; }
        public DynamicCodeRunnerArguments Arguments { get; private set; }
        public T ReturnValue { get; set; }

        public DynamicCodeRunnerResult(DynamicCodeRunnerArguments arguments)
        {
            this.Arguments = arguments;
        }
    }

    public class DynamicCodeRunnerArguments
    {
        private readonly DynamicCodeArgumentCollection _arguments = new DynamicCodeArgumentCollection();
        private readonly System.Collections.Generic.List<String> _imports = new System.Collections.Generic.List<String>();
        /// <summary>
        /// Filled in place by callers because the list has no setter. CompileCode also adds the
        /// System.Linq assembly location here on each cache miss, so this list grows when the same
        /// arguments object is compiled again.
        /// </summary>
        private readonly System.Collections.Generic.List<String> _referencedAssemblies = new System.Collections.Generic.List<String>();

        public DynamicCodeArgumentCollection Arguments
        {
            get
            {
                return _arguments;
            }
        }

        public String CodeToRun { get; set; }

        public System.Collections.Generic.List<String> Imports
        {
            get
            {
                return _imports;
            }
        }

        public System.Collections.Generic.List<String> ReferencedAssemblies
        {
            get
            {
                return _referencedAssemblies;
            }
        }

        /// <summary>
        /// When true, CreateCode turns CodeToRun into a return statement with a trailing semicolon
        /// (no return for a void T). When false, CodeToRun is emitted verbatim and must be complete
        /// statements.
        /// </summary>
        public bool AddReturnExpression { get; set; }
    }

    public class DynamicCodeRunnerCompilationResult
    {
        /// <summary>
        /// Stays null until the first error, so Errors returns null when compilation succeeded.
        /// </summary>
        IList<String> _errors;

        public Assembly GeneratedAssembly { get; set; }
        public IEnumerable<String> Errors
        {
            get
            {
                return _errors;
            }
        }

        public void AddError(String error)
        {
            if (_errors == null)
            {
                _errors = new List<String>();
            }
            _errors.Add(error);
        }

        public bool HasErrors
        {
            get
            {
                return _errors != null && _errors.Count > 0;
            }
        }
    }

    public class DynamicCodeRunner
    {
        /// <summary>
        /// Keyed by the hash of the full generated source, so the same snippet with a different T,
        /// different argument types or extra imports is a separate entry.
        /// </summary>
        private static readonly Dictionary<String, DynamicCodeRunnerCompilationResult> _cachedAssemblies = new Dictionary<String, DynamicCodeRunnerCompilationResult>();

        private const String METHOD_NAME = "Run";
        private const String NAMESPACE = "DynamicCodeRun";
        private const String CLASS_NAME = "DynamicCodeClass";

        public static int CachedAssembliesCount
        {
            get
            {
                return _cachedAssemblies.Count;
            }
        }

        public static DynamicCodeRunnerCompilationResult CompileCode<T>(DynamicCodeRunnerArguments args)
        {
            DynamicCodeRunnerCompilationResult compilationResult = null;

            //Create Code
            StringBuilder sb = CreateCode<T>(NAMESPACE, CLASS_NAME, args);

            String code = sb.ToString();

            // Identical generated source reuses the cached assembly instead of compiling again.
            String key = code.ToMD5Hash();

            // Double-checked lookup: the fast read is taken under the lock and is repeated inside
            // the compiling lock, so only one thread compiles a given key.
            bool found;
            lock (_cachedAssemblies)
            {
                found = _cachedAssemblies.TryGetValue(key, out compilationResult);
            }
            if (!found)
            {
                lock (_cachedAssemblies)
                {
                    if (!_cachedAssemblies.TryGetValue(key, out compilationResult))
                    {
                        compilationResult = new DynamicCodeRunnerCompilationResult();

                        CodeDomProvider cdp = CodeDomProvider.CreateProvider("CSharp");

                        CompilerParameters compilerParams = new CompilerParameters();

                        compilerParams.ReferencedAssemblies.Add("System.dll");
                        // References this library so the generated "using
                        // Fenlalio.CommonLibrary.Common" and any types from it resolve.
                        compilerParams.ReferencedAssemblies.Add(typeof(DynamicCodeRunner).Assembly.Location);
                        // Added to the caller's list rather than to compilerParams, so it reaches
                        // the compiler through the loop below.
                        args.ReferencedAssemblies.Add(typeof(System.Linq.Enumerable).Assembly.Location);
                        //Add the assemblies requested by the caller.
                        if (args.ReferencedAssemblies != null && args.ReferencedAssemblies.Count > 0)
                        {
                            foreach (String refAssembly in args.ReferencedAssemblies)
                            {
                                compilerParams.ReferencedAssemblies.Add(refAssembly);
                            }
                        }

                        // Generate the assembly in memory.
                        compilerParams.GenerateInMemory = true;

                        CompilerResults compilerResults = cdp.CompileAssemblyFromSource(compilerParams, code);

                        if (compilerResults.Errors.HasErrors)
                        {
                            foreach (CompilerError ce in compilerResults.Errors)
                            {
                                if (!ce.IsWarning)
                                {
                                    compilationResult.AddError(String.Format("Num:{0} L:{1} C:{2} Msg:{3}", ce.ErrorNumber, ce.Line, ce.Column, ce.ErrorText));
                                }
                            }
                        }
                        else
                        {
                            if (!_cachedAssemblies.ContainsKey(key))
                            {
                                compilationResult.GeneratedAssembly = compilerResults.CompiledAssembly;
                                _cachedAssemblies.Add(key, compilationResult);
                            }
                        }
                    }
                }
            }

            return compilationResult;
        }

        /// <summary>
        /// Generates e.g. "namespace DynamicCodeRun { public class DynamicCodeClass { public
        /// System.Int32 Run(System.Int32 a) { return a + 1; } } }" over several lines. Each
        /// parameter type is the runtime type of its Value, or ValueType when Value is null; if
        /// both are null it throws InvalidOperationException.
        /// </summary>
        private static StringBuilder CreateCode<T>(String ns, String className, DynamicCodeRunnerArguments args)
        {
            StringBuilder code = new StringBuilder();

            code.AppendLine("using System;");
            code.AppendLine("using System.Linq;");
            code.AppendLine("using System.Collections.Generic;");
            code.AppendLine("using Fenlalio.CommonLibrary.Common;");
            code.AppendLine("using System.ComponentModel;");
            if (args.Imports != null && args.Imports.Count > 0)
            {
                code.AppendLine();
                foreach (String importString in args.Imports)
                {
                    code.AppendLine(String.Format("using {0};", importString));
                }
            }

            code.AppendLine();

            code.AppendLine(String.Format("namespace {0}", ns));
            code.AppendLine("{");

            code.AppendLine(String.Format("public class {0}", className));
            code.AppendLine("{");

            Type returnType = typeof(T);

            String returnTypeFulLName = GetTypeFullName(returnType);
            code.Append(String.Format("public {0} {1}(", returnTypeFulLName, METHOD_NAME));
            
            if (args.Arguments != null && args.Arguments.Count > 0)
            {
                foreach (DynamicCodeArgument arg in args.Arguments)
                {
                    Type argType = arg.Value != null ? arg.Value.GetType() : arg.ValueType;
                    if (argType == null)
                        throw new InvalidOperationException(String.Format("Please specify the Value or the Value Type for the argument named \"{0}\"!", arg.Name));

                    String argTypeFulLName = GetTypeFullName(argType);
                    
                    code.AppendDelimiter(String.Format("{0} {1}",
                                                     argTypeFulLName,
                                                     arg.Name),
                                                     ", ", args.Arguments.IsLastItem(arg));
                }
            }

            code.AppendLine(") {");

            // Code to run
            String codeToRun = args.CodeToRun;
            // With AddReturnExpression set, a semicolon is appended because
            // ShouldAddCommaToExpression returns true for any string that cannot end with both ";"
            // and "}". Together with the step below, "a + 1" becomes "return a + 1;".
            if (ShouldAddCommaToExpression(args.CodeToRun) && args.AddReturnExpression)
            {
                codeToRun = String.Format("{0};", codeToRun);
            }

            if (ShouldAddReturnToExpression(args.CodeToRun) && !returnType.Equals(typeof(void)) && args.AddReturnExpression)
            {
                codeToRun = String.Format("return {0}", codeToRun);
            }

            code.AppendLine(codeToRun);

            // Close method
            code.AppendLine("}");

            // Close class
            code.AppendLine("}");

            // Close namespace
            code.AppendLine("}");

            return code;
        }

        /// <summary>
        /// Example: List&lt;Int32&gt; renders as
        /// "System.Collections.Generic.List&lt;System.Int32&gt;". Generic arguments are rendered
        /// recursively in C# syntax.
        /// </summary>
        private static String GetTypeFullName(Type type)
        {
            if (!type.IsGenericType)
            {
                // Nested types use '+' in FullName, which C# source does not accept, so
                // "Outer+Inner" becomes "Outer.Inner".
                return type.FullName.Replace('+', '.');
            }

            String fullName = String.Empty;
            Int32 backQuoteIndex = type.FullName.IndexOf('`');
            // Cuts the arity suffix, e.g. "System.Collections.Generic.List`1[...]" becomes
            // "System.Collections.Generic.List".
            String returnTypeWithoutGenerics = type.FullName.Substring(0, backQuoteIndex).Replace('+', '.');
            String genericArguments = String.Empty;
            foreach (Type t in type.GetGenericArguments())
            {
                genericArguments += GetTypeFullName(t) + ",";
            }
            // Removes the comma after the last argument; a generic type has at least one argument,
            // so a comma is always present.
            genericArguments = genericArguments.Substring(0, genericArguments.LastIndexOf(","));

            fullName = String.Format("{0}<{1}>", returnTypeWithoutGenerics, genericArguments);

            return fullName;
        }

        public static bool ShouldAddCommaToExpression(string codeExp)
        {
            return !codeExp.EndsWith(";") || !codeExp.EndsWith("}");
        }

        public static bool ShouldAddReturnToExpression(string codeExp)
        {
            return true;
        }

        /// <summary>
        /// Compiles (or reuses the cached assembly), then, if compilation succeeded, creates
        /// "DynamicCodeRun.DynamicCodeClass" and invokes Run through reflection with each
        /// argument's Value in list order. An exception thrown by the snippet is not recorded in
        /// the result; it propagates out of InvokeMember wrapped in a TargetInvocationException.
        /// </summary>
        public static DynamicCodeRunnerResult<T> ExecuteCode<T>(DynamicCodeRunnerArguments args)
        {
            DynamicCodeRunnerCompilationResult compilationResult = CompileCode<T>(args);

            DynamicCodeRunnerResult<T> execResult = new DynamicCodeRunnerResult<T>(args);
            execResult.CompilationResult = compilationResult;

            if (!compilationResult.HasErrors)
            {
                String fullClassName = String.Format("{0}.{1}", NAMESPACE, CLASS_NAME);
                object instance = compilationResult.GeneratedAssembly.CreateInstance(fullClassName);

                if (instance != null)
                {
                    object[] arguments = null;
                    if (args.Arguments != null)
                    {
                        arguments = new object[args.Arguments.Count];
                        for (Int32 i = 0; i < args.Arguments.Count; i++)
                        {
                            arguments[i] = args.Arguments[i].Value;
                        }
                    }

                    object result = instance.GetType().InvokeMember(METHOD_NAME,
                                                                    BindingFlags.InvokeMethod,
                                                                    null,
                                                                    instance,
                                                                    arguments);

                    Type returnType = typeof(T);
                    // The void check is true only when T is void. A null result leaves ReturnValue
                    // at default(T) without recording an error.
                    if (result != null && !typeof(void).IsAssignableFrom(returnType))
                    {
                        if (result is T)
                        {
                            execResult.ReturnValue = (T)result;
                        }
                        else
                        {
                            execResult.AddError(String.Format("Result from type \"{0}\" its not assignable to type \"{1}\"!", result.GetType().FullName, returnType.FullName));
                        }
                    }
                }
                else
                {
                    execResult.AddError("Couldn't load class.");
                }
            }

            return execResult;
        }
    }
}
