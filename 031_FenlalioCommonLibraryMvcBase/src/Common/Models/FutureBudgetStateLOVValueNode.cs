/*
 * Wraps a FutureBudgetStateLOVDataContract enum value in a tree value node and adds == and !=
 * against a string holding a member name. A missing node or missing value counts as equal only to
 * a null, empty or whitespace string.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FutureBudgetStateLOVValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<FutureBudgetStateLOVDataContract>
    {
        public FutureBudgetStateLOVValueNode() { }
		
		public FutureBudgetStateLOVValueNode(FutureBudgetStateLOVDataContract value) : base(value) {}
		 /// <summary>
		 /// Always the negation of ==. For example, a node holding member X compared with "X"
		 /// returns false, and compared with "   " returns true.
		 /// </summary>
		 public static bool operator != (FutureBudgetStateLOVValueNode v1, string v2)
        {
		    // Casting to object avoids recursion into these operators when testing for null.
		    if ((object)v1 != null && v1.Value != null)
		    {
			    if(!string.IsNullOrWhiteSpace(v2))
			    {
			        return !v1.Value.Value.Equals((FutureBudgetStateLOVDataContract)Enum.Parse(typeof(FutureBudgetStateLOVDataContract), v2));
			    }

			    return true;
		    }

		    return !string.IsNullOrWhiteSpace(v2);
        }
		public static bool operator == (FutureBudgetStateLOVValueNode v1, string v2)
        {
		    if ((object)v1 != null && v1.Value != null)
		    {
			    if(!string.IsNullOrWhiteSpace(v2))
			    {
			        // Enum.Parse throws ArgumentException for an unknown or differently cased
			        // name, so callers must pass exact member names.
			        return v1.Value.Value.Equals((FutureBudgetStateLOVDataContract)Enum.Parse(typeof(FutureBudgetStateLOVDataContract), v2));
			    }

			    return false;
		    }

		    return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Both overrides only call the base, so Equals(object) and hashing ignore string
        /// comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
