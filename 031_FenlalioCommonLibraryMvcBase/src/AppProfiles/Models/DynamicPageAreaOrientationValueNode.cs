/*
 * Adapts a nullable DynamicPageAreaOrientationDataContract to a tree value node that can be
 * compared with a string. A valued node is parsed-and-compared against the text, while an unset or
 * null node counts as equal only to null, empty or whitespace text.
 */
using System;

using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class DynamicPageAreaOrientationValueNode : EnumValueNodeBase<DynamicPageAreaOrientationDataContract>
    {
        /// <summary>
        /// Equals and GetHashCode forward to the base. They are here because == is user-defined,
        /// and they leave node-to-node equality unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public DynamicPageAreaOrientationValueNode() : base() { }

        public DynamicPageAreaOrientationValueNode(DynamicPageAreaOrientationDataContract value) : base(value) { }
        
        /// <summary>
        /// Comparing node == null lands here, because null converts to string, and returns true
        /// when the node or its Value is null. ReferenceEquals is used so the null check does not
        /// call this operator again.
        /// </summary>
        public static bool operator ==(DynamicPageAreaOrientationValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return false;

                // Enum.Parse matches case-sensitively and throws ArgumentException on unknown
                // text, so that text fails instead of returning false.
                return v1.Value.Value.Equals((DynamicPageAreaOrientationDataContract) Enum.Parse(typeof (DynamicPageAreaOrientationDataContract), v2));
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;
                    
                return false;
            }
        }
        /// <summary>
        /// Always the negation of ==. For example, a set node against "" gives true, and a null
        /// node against "" gives false.
        /// </summary>
        public static bool operator !=(DynamicPageAreaOrientationValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;

                return !v1.Value.Value.Equals((DynamicPageAreaOrientationDataContract)Enum.Parse(typeof(DynamicPageAreaOrientationDataContract), v2));
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2)) return true;

                return false;
            }
        }
    }//Class_End
}//Namespace_End
