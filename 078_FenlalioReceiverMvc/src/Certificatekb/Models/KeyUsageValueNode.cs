/*
 * Value node for KeyUsageDataContract values that can be compared with text naming an enum member,
 * paired with a collection of such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable]
    public class KeyUsageValueNode : EnumValueNodeBase<KeyUsageDataContract>
    {
        public KeyUsageValueNode() { }
        public KeyUsageValueNode(KeyUsageDataContract value) : base(value)
        {
        }

        public static bool operator ==(KeyUsageValueNode v1, string v2)
        {
            // A reference check through object, because v1 != null would call the string overload
            // of != below.
            if ((object)v1 != null && v1.Value != null)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse also accepts numeric text, so "1" matches a node whose value has
                    // underlying number 1, whether or not a member name exists for it.
                    return v1.Value.Value.Equals((KeyUsageDataContract)Enum.Parse(typeof(KeyUsageDataContract), v2));
                }
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(KeyUsageValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((KeyUsageDataContract)Enum.Parse(typeof(KeyUsageDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// These delegate to the base class, so hashing and object equality stay as the base class
        /// defines them.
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

    [Serializable]
    public class KeyUsageValueNodeCollection : PrimitiveValueNodeCollectionBase<KeyUsageValueNode, KeyUsageDataContract?>
    {
        public KeyUsageValueNodeCollection() { }
    }
}
