/*
 * Supplies the concrete selected column types. The value node also serves as a flat tree node: it
 * derives its key from the column Path plus a fixed prefix and can recover the bare path from that
 * key.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable()]
    public class SelectedColumnModel : Generated.SelectedColumnModelGenerated
    {
    }


    [Serializable()]
    public class SelectedColumnModelValueNode : Generated.SelectedColumnModelValueNodeGenerated, IMVCViewFlatTreeNode
    {
        public SelectedColumnModelValueNode() { }
        public SelectedColumnModelValueNode(SelectedColumnModel value)
            : base(value)
        { }

        /// <summary>
        /// Prefix that marks a Path as a flat tree key; both members below test for it.
        /// </summary>
        public static string SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX = "selected_prefix_";

        public string GetFlatTreeUniqueCode()
        {
            // The prefix is added only once, so the code stays stable: Path "a.b" gives
            // "selected_prefix_a.b", and that value comes back unchanged if it is passed through
            // again.
            if (this.Value.Path.Value.StartsWith(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX)){
                return this.Value.Path.Value;
            }
            return SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX + this.Value.Path.Value;
        }

        public string CleanCode
        {
            get
            {
                if (this.Value.Path.Value.StartsWith(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX))
                {
                    // Replace removes every occurrence of the prefix, not just the leading one, so
                    // "selected_prefix_a.b" gives "a.b".
                    return this.Value.Path.Value.Replace(SELECTED_COLUMNS_FLAT_TREE_DATA_KEY_PREFIX, string.Empty);
                }
                return this.Value.Path.Value;
            }
        }

    }

    [Serializable()]
    public class SelectedColumnModelCollection : Generated.SelectedColumnModelCollectionGenerated
    { }
    
	[Serializable()]
    public class SelectedColumnModelValueNodeCollectionValueNode : Generated.SelectedColumnModelValueNodeCollectionValueNodeGenerated
    {
    }
	
	[Serializable()]
    public class SelectedColumnModelValidator : Generated.SelectedColumnModelValidatorGenerated
    {
    }
	
}
