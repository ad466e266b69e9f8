/*
 * Stores a DocumentFormatDataContract as a serializable enum value node and compares it with text
 * naming a member. When the node or its value is null, blank text counts as equal. When a value is
 * present, the text is parsed and compared with that value, and blank text counts as unequal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DocumentFormatValueNode : EnumValueNodeBase<DocumentFormatDataContract>
    {
        public DocumentFormatValueNode()
        {
        }

        public DocumentFormatValueNode(DocumentFormatDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(DocumentFormatValueNode v1, string v2)
        {
            // The cast to object avoids calling this same operator with a null string, which would
            // recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((DocumentFormatDataContract)Enum.Parse(typeof(DocumentFormatDataContract), v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator !=(DocumentFormatValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                // The parse matches names case-sensitively and throws on unreadable text rather
                // than returning true.
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((DocumentFormatDataContract)Enum.Parse(typeof(DocumentFormatDataContract), v2));
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals and hashing ignore the string
        /// operators.
        /// </summary>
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
