/*
 * Holds a BuyerDossierWorkspaceFilteringDataContract enum value as a serializable tree value node
 * and supports comparison with an enum member name given as a string. A null node, or one with no
 * value, is equal to null, empty or whitespace text. Other text is parsed with Enum.Parse and
 * matched against the stored member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BuyerDossierWorkspaceFilteringValueNode : EnumValueNodeBase<BuyerDossierWorkspaceFilteringDataContract>
    {
        public BuyerDossierWorkspaceFilteringValueNode()
        {
        }

        public BuyerDossierWorkspaceFilteringValueNode(BuyerDossierWorkspaceFilteringDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// The (object) cast forces a reference null check; without it, null could bind to the
        /// string parameter and recurse into this operator. Unrecognized non-blank text makes
        /// Enum.Parse throw.
        /// </summary>
        public static bool operator ==(BuyerDossierWorkspaceFilteringValueNode v1, string v2)
        {
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((BuyerDossierWorkspaceFilteringDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceFilteringDataContract), v2)) : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(BuyerDossierWorkspaceFilteringValueNode v1, string v2)
        {
            // Mirrors == with the result inverted. For example, a node with a value compared with
            // a valid other member name returns true.
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((BuyerDossierWorkspaceFilteringDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceFilteringDataContract), v2)) : true : !string.IsNullOrWhiteSpace(v2);
        }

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
