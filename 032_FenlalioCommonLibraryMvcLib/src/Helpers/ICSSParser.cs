/*
 * Interface for a style sheet parser. Style sheet text comes in as a string or a file path, and
 * the parsed rules come out as selector-to-property pairs, split into classes and elements; Clear
 * resets it.
 */
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public interface ICSSParser : IEnumerable<KeyValuePair<string, List<KeyValuePair<string, string>>>>
    {
        string StyleSheet { get; set; }
        IEnumerable<KeyValuePair<string, List<KeyValuePair<string, string>>>> Styles { get; }
        Dictionary<string, Dictionary<string, string>> Classes { get; }
        Dictionary<string, Dictionary<string, string>> Elements { get; }
        void Clear();
        void Read(string CascadingStyleSheet);
        void ReadCSSFile(string Path);
    }
}
