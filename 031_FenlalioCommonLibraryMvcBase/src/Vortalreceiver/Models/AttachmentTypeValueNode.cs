/*
 * Defines an enum value node over AttachmentTypeDataContract that can be compared directly with an
 * enum member name given as a string. The node's object equality stays the base behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class AttachmentTypeValueNode : EnumValueNodeBase<AttachmentTypeDataContract>
    {
        public AttachmentTypeValueNode()
        {
            
        }

        public AttachmentTypeValueNode(AttachmentTypeDataContract value) : base(value)
        {
            
        }

        #region [  == and != and GetHashCode and Equals Operators  ]

        /// <summary>
        /// A node holding a value matches a non-blank string only when Enum.Parse turns that string
        /// into the same member. Enum.Parse is case-sensitive here and throws ArgumentException for
        /// a name that is not a member. A blank string never matches a node that holds a value.
        /// </summary>
        public static bool operator ==(AttachmentTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AttachmentTypeDataContract)Enum.Parse(typeof(AttachmentTypeDataContract), v2));
                
                return false;
            }
            
            // A null node, or a node without a value, equals only a null, empty or whitespace
            // string. For example, a null node compared with "" gives true.
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            
            return false;
        }

        /// <summary>
        /// Gives the exact negation of == in all four cases, including the same Enum.Parse
        /// exception for an unknown name.
        /// </summary>
        public static bool operator !=(AttachmentTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AttachmentTypeDataContract)Enum.Parse(typeof(AttachmentTypeDataContract), v2));

                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators never affect hashing or
        /// Equals.
        /// </summary>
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
