/*
 * Wraps a FilterOperatorDataContract in a serializable tree-model node, with == and != against
 * strings that name an enum member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class FilterOperatorValueNode : EnumValueNodeBase<FilterOperatorDataContract>
    {
	   public FilterOperatorValueNode() : base()
	   {
	   }

	   public FilterOperatorValueNode(FilterOperatorDataContract value): base(value)
	   {
	   }

	    /// <summary>
	    /// There are four cases. A missing node or Value with a blank string gives true, and a
	    /// missing one with text gives false. A set Value with a blank string gives false. A set
	    /// Value with text is compared after Enum.Parse, which is case-sensitive here and throws
	    /// for unknown names.
	    /// </summary>
	    public static bool operator ==(FilterOperatorValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (v1.Value.Value.Equals((FilterOperatorDataContract)Enum.Parse(typeof(FilterOperatorDataContract), v2)));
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
		/// Mirrors == and returns its negation in every case.
		/// </summary>
		public static bool operator !=(FilterOperatorValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((FilterOperatorDataContract)Enum.Parse(typeof(FilterOperatorDataContract), v2)));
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
		/// Equals and GetHashCode stay as in the base, and only the comparison with strings is
		/// added.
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
