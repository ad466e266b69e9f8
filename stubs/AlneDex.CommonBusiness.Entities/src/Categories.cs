// Stand-in for the AlneDex CommonBusiness categorization entities: a categorization is a tree of
// items, each naming the reference-data code it stands for and the role (identifier) it plays.
// Only the members this project calls.
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.CommonBusiness.Entities.Categories
{
    /// <summary>The role of an item in a CPV categorization.</summary>
    public enum CategorizationIdentifier
    {
        CPV_MAIN,
        CPV_SUPPLEMENTARY,
        CPV_ADDITIONAL,
        CPV_ADDITIONAL_SUPPLEMENTARY
    }

    public class CategorizationItem
    {
        public CategorizationItem()
        {
            Items = new List<CategorizationItem>();
        }

        public CategorizationIdentifier Identifier { get; set; }
        public string CategoryRefDataCode { get; set; }
        public List<CategorizationItem> Items { get; set; }

        /// <summary>The child items that play the given role.</summary>
        public List<CategorizationItem> GetItemsByIdentifier(CategorizationIdentifier identifier)
        {
            return Items.Where(i => i.Identifier == identifier).ToList();
        }
    }

    /// <summary>A categorization of an object under one meta model (for example "CPV").</summary>
    public class Categorization
    {
        public Categorization()
        {
            Items = new List<CategorizationItem>();
        }

        public string MetaModelUniqueName { get; set; }
        public List<CategorizationItem> Items { get; set; }

        /// <summary>The main category item, or null when there is none.</summary>
        public CategorizationItem GetMainCategory()
        {
            return Items.FirstOrDefault(i => i.Identifier == CategorizationIdentifier.CPV_MAIN);
        }

        public List<CategorizationItem> GetItemsByIdentifier(CategorizationIdentifier identifier)
        {
            return Items.Where(i => i.Identifier == identifier).ToList();
        }
    }
}
