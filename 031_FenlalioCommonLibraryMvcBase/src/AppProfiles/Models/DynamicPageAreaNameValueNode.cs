/*
 * Wraps a nullable DynamicPageAreaNameDataContract in a tree value node with string comparison
 * operators. An unset or null node matches null, empty or whitespace text, and a set node matches
 * the member named by the text.
 */
using System;

using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class DynamicPageAreaNameValueNode : EnumValueNodeBase<DynamicPageAreaNameDataContract>
    {
        /// <summary>
        /// Delegates to the base only. It is paired with the custom ==, so equality between two
        /// nodes keeps the base rules.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public DynamicPageAreaNameValueNode() : base() { }

        public DynamicPageAreaNameValueNode(DynamicPageAreaNameDataContract value) : base(value) { }
        
        /// <summary>
        /// Also handles node == null, since a null literal converts to string; ReferenceEquals
        /// prevents recursion into this operator. A set node is never equal to blank text.
        /// </summary>
        public static bool operator ==(DynamicPageAreaNameValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return false;

                // Compares after Enum.Parse, which is case-sensitive and throws ArgumentException
                // for text that names no member.
                return v1.Value.Value.Equals((DynamicPageAreaNameDataContract) Enum.Parse(typeof (DynamicPageAreaNameDataContract), v2));
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;
                    
                return false;
            }
        }
        /// <summary>
        /// Mirrors == by negation: for example, a null node against "x" gives true without parsing.
        /// </summary>
        public static bool operator !=(DynamicPageAreaNameValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;

                return !v1.Value.Value.Equals((DynamicPageAreaNameDataContract)Enum.Parse(typeof(DynamicPageAreaNameDataContract), v2));
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2)) return true;

                return false;
            }
        }
    }//Class_End
}//Namespace_End
