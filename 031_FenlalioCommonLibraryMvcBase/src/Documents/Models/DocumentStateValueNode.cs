/*
 * Wraps a nullable document state value so a view can check whether it was set, and lets the node
 * be compared with a string that holds an enum member name; object equality stays with the base
 * class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Represent/Wrap an nullable <see cref="DocumentStateDataContract"/> with the HasValue property
    /// so the UI can determine if the value was set before accessing it.
    /// </summary>
    [Serializable]
    public class DocumentStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<DocumentStateDataContract>
    {

        public DocumentStateValueNode() { }

        public DocumentStateValueNode(DocumentStateDataContract value)
            : base(value)
        {

        }

        public static bool operator ==(DocumentStateValueNode v1, string v2)
        {
            // The cast to object forces a reference check; comparing with null without it would
            // bind to the string operators defined here instead.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws for a name that is not a member,
                        // so a misspelled name raises an exception rather than giving false.
                        return (v1.Value.Value.Equals((DocumentStateDataContract)System.Enum.Parse(typeof(DocumentStateDataContract), v2)));
                    }


                    return false;
                }
            }

            // Reached when v1 or its value is null: an unset node equals a null, empty or
            // whitespace string, so unset == "" is true and unset == any member name is false.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }


            return false;
        }

        public static bool operator !=(DocumentStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((DocumentStateDataContract)System.Enum.Parse(typeof(DocumentStateDataContract), v2)));
                    }


                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }


            return false;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }

    }
}
