/*
 * Holds a nullable OpportunityDossierWorkspaceFixedViewsDataContract value as a serializable tree
 * value node and adds == and != overloads that compare it with a string. A node that is null or
 * has no value matches only null, empty or whitespace text. A node with a value matches only
 * non-blank text that Enum.Parse turns into the same member. The != operator follows the same four
 * branches with each result inverted, so it is always the negation of ==. The Equals and
 * GetHashCode overrides only call the base class and take no part in the string rules.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceFixedViewsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract>
    {
        // Default constructor
        public OpportunityDossierWorkspaceFixedViewsValueNode() : base()
        {
        }

        // Custom constructor
        public OpportunityDossierWorkspaceFixedViewsValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract value) : base(value)
        {
        }

        // Custom operators for string comparison
        public static bool operator ==(OpportunityDossierWorkspaceFixedViewsValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Text that Enum.Parse cannot read as a member name or number makes it throw
                    // ArgumentException; names are matched case-sensitively.
                    return v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract), v2));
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
        
        public static bool operator !=(OpportunityDossierWorkspaceFixedViewsValueNode v1, string v2)
        {            
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract), v2));
                }
                else
                {
                    // A node with a value never equals blank text, so != returns true here.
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
