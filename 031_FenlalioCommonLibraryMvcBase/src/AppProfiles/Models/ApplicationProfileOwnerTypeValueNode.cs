/*
 * Wraps an ApplicationProfileOwnerTypeDataContract value in a tree value node that can be compared
 * directly with a string holding a member name. Both operators treat a null node, a node without a
 * value and a blank string as the same empty state. In every other case they parse the string with
 * Enum.Parse.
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
	public class ApplicationProfileOwnerTypeValueNode : EnumValueNodeBase<ApplicationProfileOwnerTypeDataContract>
	{
		#region Constructors
		public ApplicationProfileOwnerTypeValueNode()
			: base()
		{
		}

		public ApplicationProfileOwnerTypeValueNode(ApplicationProfileOwnerTypeDataContract value)
			: base(value)
		{
		}
		#endregion
			
		#region Operators
		/// <summary>
		/// Example: a node without a value compared with "" or "  " gives true, and with any
		/// non-blank text gives false. A node holding a value compared with a blank string gives
		/// false.
		/// </summary>
		public static bool operator ==(ApplicationProfileOwnerTypeValueNode v1, string v2)
        {
            // The cast to object keeps this null check from calling this operator again.
            if ((object)v1 != null 
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and also accepts numeric text. Non-blank text
                    // that names no member throws ArgumentException instead of returning false.
                    return v1.Value.Value == (ApplicationProfileOwnerTypeDataContract)Enum.Parse(typeof(ApplicationProfileOwnerTypeDataContract), v2);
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
        /// Every branch gives the opposite of ==, so a != b always agrees with !(a == b).
        /// </summary>
        public static bool operator !=(ApplicationProfileOwnerTypeValueNode v1, string v2)
        {   
            if ((object)v1 != null 
                && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (ApplicationProfileOwnerTypeDataContract)Enum.Parse(typeof(ApplicationProfileOwnerTypeDataContract), v2);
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
		/// Both overrides hand off to the base, so hashing and object equality stay as the base
		/// defines them.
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
