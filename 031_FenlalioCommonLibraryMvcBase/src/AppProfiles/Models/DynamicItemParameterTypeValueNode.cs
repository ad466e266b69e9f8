/*
 * Wraps a nullable DynamicItemParameterTypeDataContract enum in a tree value node and allows
 * direct comparison with a string. A node without a value equals a blank string, and a node with a
 * value equals the enum member the string parses to.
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
    public class DynamicItemParameterTypeValueNode : EnumValueNodeBase<DynamicItemParameterTypeDataContract>
    {
        /// <summary>
        /// Equals and GetHashCode keep the base behaviour. C# expects them to be overridden
        /// alongside a user-defined ==, and keeping them unchanged leaves node-to-node equality as
        /// it was.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public DynamicItemParameterTypeValueNode() : base() { }

        public DynamicItemParameterTypeValueNode(DynamicItemParameterTypeDataContract value) : base(value) { }
        
        /// <summary>
        /// Writing node == null also resolves to this operator, because null converts to string, so
        /// it is true for a node that has no value. ReferenceEquals avoids recursing into the
        /// operator. Examples: a null node against "" gives true, and a node with a value against "
        /// " gives false.
        /// </summary>
        public static bool operator ==(DynamicItemParameterTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return false;

                // Enum.Parse is case-sensitive and throws ArgumentException when the string
                // matches no member.
                return v1.Value.Value.Equals((DynamicItemParameterTypeDataContract) Enum.Parse(typeof (DynamicItemParameterTypeDataContract), v2));
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;
                    
                return false;
            }
        }
        /// <summary>
        /// The exact negation of == for every input, including the blank and null-node cases.
        /// </summary>
        public static bool operator !=(DynamicItemParameterTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2)) return true;

                return !v1.Value.Value.Equals((DynamicItemParameterTypeDataContract)Enum.Parse(typeof(DynamicItemParameterTypeDataContract), v2));
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2)) return true;

                return false;
            }
        }
    }//Class_End
}//Namespace_End
