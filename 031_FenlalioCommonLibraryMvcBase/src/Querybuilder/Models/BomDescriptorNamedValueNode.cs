using System;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	[Serializable]
    public class BomDescriptorNamedValueNode : NamedValueWrapper<BomDescriptorModel>, IMVCViewFlatTreeNode
    {
		/// <summary>
		/// This prefix separates descriptor codes from other tree codes. Changing it breaks codes
		/// already built with the old value and the stripping done in CleanCode.
		/// </summary>
		public static string QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX = "selection_prefix_";

        public BomDescriptorNamedValueNode(BomDescriptorModel bom, string path) : base(bom)
        {
            this.Path = path;
        }

        /// <summary>
        /// Needed when 2 BOM descriptors are selected (QuantityBomDescriptor)
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
			// We have put a prefix in front of the unique code because in some cases elements in the tree had the same code as BOM descriptor in the Quantity Bom because
			// 		they had Prefix ITEM as well.
			
			// If it does not contain the prefix
			if (!this.Name.StartsWith(BomDescriptorNamedValueNode.QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX))
			{
				// For example, "ITEM" becomes "selection_prefix_ITEM". A name that already starts
				// with the prefix is returned as it is, so calling this twice adds nothing more.
				return BomDescriptorNamedValueNode.QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX + this.Name;	
			}
			// If it already contains it, return it here
			else
			{
				return this.Name;
			}
        }

		/// <summary>
		/// Get the code if it was prefixed w/ the prefix. Else return the regular code.
		/// </summary>
    	public string CleanCode
    	{
    		get
    		{
				if (this.Name.StartsWith(BomDescriptorNamedValueNode.QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX))
				{
					// Replace removes every occurrence of the prefix, not only the leading one.
					return this.Name.Replace(BomDescriptorNamedValueNode.QUERY_COLUMNS_SELECTION_FLAT_TREE_DATA_KEY_PREFIX, string.Empty);
				}
				else
				{
					return this.Name;
				}
    		}
    	}

        /// <summary>
        /// Path and Name are the same storage, so a prefixed path keeps its prefix in Name.
        /// </summary>
        public string Path
        {
            get
            {
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
    }
}
