/*
 * Wraps a ContentTypeDataContract enum value as a tree-model node and lets it be compared straight
 * to an enum name string. The == and != operators treat a null node, a node with no value and a
 * blank string as all meaning "nothing"; otherwise the string is parsed into the enum and
 * compared, and != always gives the opposite of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class ContentTypeValueNode : EnumValueNodeBase<ContentTypeDataContract>
    {

        public ContentTypeValueNode():base()
        {
        }

        public ContentTypeValueNode(ContentTypeDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(ContentTypeValueNode v1, string v2)
        {
            // The (object) cast forces a plain reference null test; comparing v1 with null
            // directly would resolve to this same string operator and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws for a name not defined in the enum, so an unknown string
                    // raises an exception instead of returning false.
                    return v1.Value.Value.Equals((ContentTypeDataContract)Enum.Parse(typeof(ContentTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // Example: a node with no value compared with "  " counts as equal.
                return true;
            }
            return false;
        }

        public static bool operator !=(ContentTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ContentTypeDataContract)Enum.Parse(typeof(ContentTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }

    }
}
