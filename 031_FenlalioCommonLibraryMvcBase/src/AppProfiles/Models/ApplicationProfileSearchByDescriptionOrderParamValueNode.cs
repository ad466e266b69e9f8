/*
 * Wraps an ApplicationProfileSearchByDescriptionOrderParamDataContract value in a tree value node,
 * so an order choice can be compared directly with a member name held in a string. A null node or
 * a node without a value counts as empty, and so does a null or whitespace string; two empty sides
 * are equal. When both sides hold something, the string is turned into the enum with Enum.Parse
 * and the two values are compared.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public class ApplicationProfileSearchByDescriptionOrderParamValueNode : EnumValueNodeBase<ApplicationProfileSearchByDescriptionOrderParamDataContract>
	{
		#region Constructors
		public ApplicationProfileSearchByDescriptionOrderParamValueNode()
			: base()
		{
		}

		public ApplicationProfileSearchByDescriptionOrderParamValueNode(ApplicationProfileSearchByDescriptionOrderParamDataContract value)
			: base(value)
		{
		}
		#endregion
			
		#region Operators
		/// <summary>
		/// Example: a node holding a value compared with null gives false. A null node compared
		/// with "   " gives true.
		/// </summary>
		public static bool operator ==(ApplicationProfileSearchByDescriptionOrderParamValueNode v1, string v2)
        {
            // Casting to object lets the null test skip this overloaded operator.
            if ((object)v1 != null 
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // The parse is case-sensitive and accepts numeric text. A non-blank string
                    // that names no member makes the comparison throw ArgumentException.
                    return v1.Value.Value == (ApplicationProfileSearchByDescriptionOrderParamDataContract)Enum.Parse(typeof(ApplicationProfileSearchByDescriptionOrderParamDataContract), v2);
                }
                else
                {
                    return false;
                }
            }
			else if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
        }

        /// <summary>
        /// Mirrors == branch by branch, so the two operators never give the same answer for the
        /// same pair.
        /// </summary>
        public static bool operator !=(ApplicationProfileSearchByDescriptionOrderParamValueNode v1, string v2)
        {   
            if ((object)v1 != null 
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (ApplicationProfileSearchByDescriptionOrderParamDataContract)Enum.Parse(typeof(ApplicationProfileSearchByDescriptionOrderParamDataContract), v2);
                }
                else
                {
                    return true;
                }
            }
			else if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
        }

		/// <summary>
		/// Equals and GetHashCode simply defer to the base, so the string operators above do not
		/// change object equality or hashing.
		/// </summary>
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		#endregion
	}
}
