/*
 * Wraps a FilterTypeDataContract in a serializable tree-model node that can be compared with a
 * member name given as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class FilterTypeValueNode : EnumValueNodeBase<FilterTypeDataContract>
    {
	   public FilterTypeValueNode() : base()
	   {
	   }

	   public FilterTypeValueNode(FilterTypeDataContract value): base(value)
	   {
	   }

	    /// <summary>
	    /// Blank strings and missing values count as equal to each other and as unequal to any set
	    /// value. When both sides are set, Enum.Parse reads the string as a member name and the
	    /// result is compared with Value. A name outside the enum throws instead of returning
	    /// false.
	    /// </summary>
	    public static bool operator ==(FilterTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (v1.Value.Value.Equals((FilterTypeDataContract)Enum.Parse(typeof(FilterTypeDataContract), v2)));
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
		/// Negates ==, branch for branch.
		/// </summary>
		public static bool operator !=(FilterTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((FilterTypeDataContract)Enum.Parse(typeof(FilterTypeDataContract), v2)));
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
		/// Both only defer to the base, so equality between two nodes is unchanged.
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
