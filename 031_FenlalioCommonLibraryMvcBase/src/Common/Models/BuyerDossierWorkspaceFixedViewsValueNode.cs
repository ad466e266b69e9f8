/*
 * Wraps a nullable fixed-views enum value in a tree value node so it can be compared directly with
 * a string holding a member name. The == and != operators match a null node, or a node with no
 * value, only to a null, empty or whitespace string. Otherwise they parse the string with
 * Enum.Parse and compare the enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class BuyerDossierWorkspaceFixedViewsValueNode : EnumValueNodeBase<BuyerDossierWorkspaceFixedViewsDataContract>
    {
        #region constructors
        public BuyerDossierWorkspaceFixedViewsValueNode()
            : base()
        {

        }

        public BuyerDossierWorkspaceFixedViewsValueNode(BuyerDossierWorkspaceFixedViewsDataContract value)
            : base(value)
        {

        }

		#endregion

        #region operators

        public static bool operator ==(BuyerDossierWorkspaceFixedViewsValueNode v1, string v2)
        {
            // The cast to object makes this a reference check. Writing v1 != null would bind to
            // the string overload below, because null converts to string, and it would recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // that isn't a member, so an unknown string raises an exception instead of
                    // returning false.
                    return v1.Value.Value.Equals((BuyerDossierWorkspaceFixedViewsDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceFixedViewsDataContract), v2));
                }

                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return false;
            }
        }

        public static bool operator !=(BuyerDossierWorkspaceFixedViewsValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value.Equals((BuyerDossierWorkspaceFixedViewsDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceFixedViewsDataContract), v2)));
                }

                return true;

            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return false;
            }

        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators leave object equality and
        /// hashing unchanged.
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
