/*
 * Wraps a StyleDefinitionDataContract enum value in a tree-model value node and adds == and !=
 * against strings, so a node can be tested directly against the name of an enum member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable]
    public class StyleDefinitionValueNode : EnumValueNodeBase<StyleDefinitionDataContract>
    {
        public StyleDefinitionValueNode() : base() { }
        public StyleDefinitionValueNode(StyleDefinitionDataContract value) : base(value) { }

        /// <summary>
        /// Compares the node's enum value with a member name given as a string. A non-blank v2 is
        /// parsed with Enum.Parse, which throws ArgumentException for a string that names no
        /// member. A null node or null value equals only a null, empty or whitespace string, and a
        /// node with a value never equals a blank string.
        /// </summary>
        public static bool operator ==(StyleDefinitionValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((StyleDefinitionDataContract)Enum.Parse(typeof(StyleDefinitionDataContract), v2));

                //no more vaules for comperison v1 not null
                return false;
            }

            //v1 or its value is null
            if (string.IsNullOrWhiteSpace(v2)) return true;

            return false;
        }

        /// <summary>
        /// Mirrors == case by case: blank or missing on both sides gives false, one side missing
        /// gives true, and otherwise the parsed string is compared.
        /// </summary>
        public static bool operator !=(StyleDefinitionValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((StyleDefinitionDataContract)Enum.Parse(typeof(StyleDefinitionDataContract), v2));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2)) return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// C# expects Equals and GetHashCode to be overridden alongside ==. Both defer to the base,
        /// so Equals(object) does not use the string comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
