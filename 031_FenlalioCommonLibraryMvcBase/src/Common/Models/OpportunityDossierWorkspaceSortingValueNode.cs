/*
 * Serializable tree value node for a nullable OpportunityDossierWorkspaceSortingDataContract, with
 * operators that compare the node with a string holding a member name. Blank text, meaning null,
 * empty or whitespace, equals a null node or one without a value, and nothing else. Non-blank text
 * is converted with Enum.Parse and compared with the stored member, but only when the node has a
 * value. The != operator gives the exact opposite of == in every case. Equals and GetHashCode
 * defer to the base class.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceSortingValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract>
    {
        // Default constructor
        public OpportunityDossierWorkspaceSortingValueNode() : base()
        {
        }

        // Custom constructor
        public OpportunityDossierWorkspaceSortingValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract value) : base(value)
        {
        }

        // Custom operators for string comparison
        public static bool operator ==(OpportunityDossierWorkspaceSortingValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse matches names case-sensitively and throws ArgumentException for
                    // unreadable text, so callers must pass a valid name or number.
                    return v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract), v2));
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
        
        public static bool operator !=(OpportunityDossierWorkspaceSortingValueNode v1, string v2)
        {            
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // Example: a valueless node with "abc" gives true here, because such a node
                // matches only blank text.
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
