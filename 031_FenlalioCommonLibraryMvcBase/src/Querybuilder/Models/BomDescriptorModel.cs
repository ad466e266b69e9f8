/*
 * Keeps per-path secondary aliases on a descriptor. Each added path gets the primary alias plus a
 * letter suffix, and a lookup for a path never added falls back to the primary alias.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using Generated;
    using System.Collections.Generic;

    [System.Serializable]
    public class BomDescriptorModel : BomDescriptorModelGenerated
    {
        private Dictionary<string, string> secondaryAlias = new Dictionary<string, string>();
        private char extraChar = 'A';

        public void ClearSecondaryAlias()
        {
            secondaryAlias.Clear();
            extraChar = 'A';
        }

        public void AddSecondaryAlias(string path)
        {
            // Suffixes run A, B, C in the order paths are added, so with Alias "T" the first path
            // maps to "TA". Adding the same path twice throws, because Dictionary.Add rejects
            // duplicate keys.
            secondaryAlias.Add(path, this.Alias.Value + extraChar);
            extraChar++;
        }
        
        public string GetBomAlias(string path)
        {
            string alias = null;
            if (!secondaryAlias.TryGetValue(path, out alias))
                alias = this.Alias.Value;
            return alias;
        }
    }
}
