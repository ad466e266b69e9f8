/*
 * Holds a nullable sorting enum value as a tree value node and compares it with a string naming an
 * enum member. An empty node, or a null one, counts as equal to a null or whitespace string and
 * unequal to anything else. A node with a value counts as unequal to a blank string. Otherwise the
 * string is parsed and the two enum values are compared.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class BuyerDossierWorkspaceSortingValueNode : EnumValueNodeBase<BuyerDossierWorkspaceSortingDataContract>
    {
        #region constructors
        public BuyerDossierWorkspaceSortingValueNode()
            : base()
        {

        }

        public BuyerDossierWorkspaceSortingValueNode(BuyerDossierWorkspaceSortingDataContract value)
            : base(value)
        {

        }

		#endregion

        #region operators

        public static bool operator ==(BuyerDossierWorkspaceSortingValueNode v1, string v2)
        {
            // The reference check through object avoids calling this same operator, since null
            // also matches the string parameter.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((BuyerDossierWorkspaceSortingDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceSortingDataContract), v2));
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

        public static bool operator !=(BuyerDossierWorkspaceSortingValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // For example, a node holding a value compared with that value's own name
                    // gives false here. A blank string gives true at the return below without any
                    // parsing.
                    return !(v1.Value.Value.Equals((BuyerDossierWorkspaceSortingDataContract)Enum.Parse(typeof(BuyerDossierWorkspaceSortingDataContract), v2)));
                }

                return true;

            }
            else
            {
                // A null node and a null or whitespace string are treated as equal, so only a
                // non-blank string differs.
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return false;
            }

        }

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
