/*
 * Wraps a nullable OpportunityDossierWorkspaceFilteringDataContract value as a serializable tree
 * value node that can be compared directly with a string naming an enum member. The == operator
 * treats a null node, or one with no value, as equal only to a null, empty or whitespace string;
 * otherwise it parses the string with Enum.Parse and compares the result with the stored value.
 * The != operator mirrors each branch of == and returns the opposite result. Equals and
 * GetHashCode only hand off to the base class and do not use the string rules.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OpportunityDossierWorkspaceFilteringValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract>
    {
        // Default constructor
        public OpportunityDossierWorkspaceFilteringValueNode() : base()
        {
        }

        // Custom constructor
        public OpportunityDossierWorkspaceFilteringValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract value) : base(value)
        {
        }

        // Custom operators for string comparison
        public static bool operator ==(OpportunityDossierWorkspaceFilteringValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for text that
                    // is neither a member name nor a number, so an unknown name raises an
                    // exception instead of returning false.
                    return v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Example: a null node compared with "  " gives true; compared with any non-blank
                // text it gives false.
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
        
        public static bool operator !=(OpportunityDossierWorkspaceFilteringValueNode v1, string v2)
        {            
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFilteringDataContract), v2));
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
