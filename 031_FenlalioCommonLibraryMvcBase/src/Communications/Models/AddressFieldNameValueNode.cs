/*
 * Holds an AddressFieldNameDataContract in a serializable value node. The node can be compared
 * with a string naming an enum member through == and !=.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class AddressFieldNameValueNode : EnumValueNodeBase<AddressFieldNameDataContract>
    {
        public AddressFieldNameValueNode() : base()
        {
        }

        public AddressFieldNameValueNode(AddressFieldNameDataContract value) : base(value)
        {
        }

        /// <summary>
        /// With a held value, a null, empty or whitespace v2 gives false, and any other v2 is
        /// parsed and compared. Without a node or value, the result is true only for such a blank
        /// v2.
        /// </summary>
        public static bool operator ==(AddressFieldNameValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    // Parsing happens only for non-blank v2. An unknown or differently cased name
                    // throws ArgumentException rather than returning false.
                    return (string.IsNullOrWhiteSpace(v2)) ? false : v1.Value.Value.Equals((AddressFieldNameDataContract)Enum.Parse(typeof(AddressFieldNameDataContract), v2));
                }
            }
            return (string.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// Mirrors == branch by branch with negated results, so a != s always equals !(a == s).
        /// That includes the case where Enum.Parse throws.
        /// </summary>
        public static bool operator !=(AddressFieldNameValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    return (string.IsNullOrWhiteSpace(v2)) ? true : !v1.Value.Value.Equals((AddressFieldNameDataContract)Enum.Parse(typeof(AddressFieldNameDataContract), v2));
                }
            }
            return (!string.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals(object) does not use the string
        /// comparison above.
        /// </summary>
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
