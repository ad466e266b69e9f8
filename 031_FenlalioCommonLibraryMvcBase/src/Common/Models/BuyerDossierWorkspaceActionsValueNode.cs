/*
 * Holds a BuyerDossierWorkspaceActionsDataContract enum value as a serializable tree value node
 * and lets code compare it with an enum member name passed as a string. Blank text, meaning null,
 * empty or whitespace, counts as equal to a null node or a node without a value. Any non-blank
 * text is parsed and compared against the stored member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public class BuyerDossierWorkspaceActionsValueNode : EnumValueNodeBase<BuyerDossierWorkspaceActionsDataContract>
    {
        public BuyerDossierWorkspaceActionsValueNode()
        {
        }

        public BuyerDossierWorkspaceActionsValueNode(BuyerDossierWorkspaceActionsDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Casting v1 to object keeps the null check a reference test instead of a recursive call
        /// through this string operator. If the node has a value, blank text gives false and
        /// unknown names make Enum.Parse throw.
        /// </summary>
        public static bool operator ==(BuyerDossierWorkspaceActionsValueNode v1, string v2)
        {
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((BuyerDossierWorkspaceActionsDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceActionsDataContract), v2)) : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(BuyerDossierWorkspaceActionsValueNode v1, string v2)
        {
            // Returns the negation of == in every branch. For example, an empty node compared with
            // null gives false.
            return (object)v1 != null && v1.Value != null ? !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((BuyerDossierWorkspaceActionsDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceActionsDataContract), v2)) : true : !string.IsNullOrWhiteSpace(v2);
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
