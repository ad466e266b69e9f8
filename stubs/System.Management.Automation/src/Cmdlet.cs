// Stand-in for Windows PowerShell's System.Management.Automation: the cmdlet base and the
// attributes that declare a cmdlet; no PowerShell host is there, so objects a cmdlet writes go to
// the console, as a host shows a pipeline's output; only the members this project calls.
using System;

namespace System.Management.Automation
{
    public static class VerbsCommon
    {
        public const string Get = "Get";
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CmdletAttribute : Attribute
    {
        public CmdletAttribute(string verbName, string nounName)
        {
            VerbName = verbName;
            NounName = nounName;
        }

        public string VerbName { get; private set; }

        public string NounName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class ParameterAttribute : Attribute
    {
        public ParameterAttribute()
        {
            Position = int.MinValue;
        }

        public bool Mandatory { get; set; }

        public string HelpMessage { get; set; }

        public int Position { get; set; }
    }

    public abstract class Cmdlet
    {
        protected virtual void BeginProcessing()
        {
        }

        protected virtual void EndProcessing()
        {
        }

        public void WriteObject(object sendToPipeline)
        {
            Console.Out.WriteLine(sendToPipeline);
        }
    }
}
