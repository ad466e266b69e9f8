// Stand-in for Microsoft.JScript's GlobalObject (the JScript global functions): a small working
// replacement of escape, the one member this project calls.
using System.Reflection;
using System.Text;

// The version the framework reference assemblies give, so the web hosts load this one in its place.
[assembly: AssemblyVersion("10.0.0.0")]

namespace Microsoft.JScript
{
    public class GlobalObject
    {
        private const string Unescaped = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789@*_+-./";

        /// <summary>
        /// The JScript escape function: letters, digits and @*_+-./ stay as they are, any other
        /// character below 256 becomes %XX and the others %uXXXX (upper-case hexadecimal).
        /// </summary>
        public static string escape(object @string)
        {
            string text = @string == null ? "undefined" : @string.ToString();
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (Unescaped.IndexOf(c) >= 0)
                {
                    sb.Append(c);
                }
                else if (c < 256)
                {
                    sb.Append('%').Append(((int)c).ToString("X2"));
                }
                else
                {
                    sb.Append("%u").Append(((int)c).ToString("X4"));
                }
            }
            return sb.ToString();
        }
    }
}
