/*
 * Holds a FilterControlTypeDataContract in a serializable tree-model node and lets callers compare
 * it with an enum member name held in a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class FilterControlTypeValueNode : EnumValueNodeBase<FilterControlTypeDataContract>
    {
	   public FilterControlTypeValueNode() : base()
	   {
	   }

	   public FilterControlTypeValueNode(FilterControlTypeDataContract value): base(value)
	   {
	   }

	    /// <summary>
	    /// Null or whitespace strings mean no value, so a missing node or Value matches only such a
	    /// string, and a set value never matches one. Any other string goes through Enum.Parse,
	    /// which throws on a name that is not a member.
	    /// </summary>
	    public static bool operator ==(FilterControlTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (v1.Value.Value.Equals((FilterControlTypeDataContract)Enum.Parse(typeof(FilterControlTypeDataContract), v2)));
                }
				else
				{
					return false;
				}
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Each branch returns the opposite of the matching branch in ==.
		/// </summary>
		public static bool operator !=(FilterControlTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((FilterControlTypeDataContract)Enum.Parse(typeof(FilterControlTypeDataContract), v2)));
                }
				else
				{
					return true;
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Both stay as in the base, so the string operators do not affect equality between two
		/// nodes.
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
