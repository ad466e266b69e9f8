/*
 * Wraps a DistinguishedNamesDataContract enum value in a tree-model value node so that the node
 * can be compared with a member name written as text. A null node, or one with no value, is equal
 * to null, empty or whitespace text.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable]
    public class DistinguishedNamesValueNode : EnumValueNodeBase<DistinguishedNamesDataContract>
    {
        public DistinguishedNamesValueNode() { }
        public DistinguishedNamesValueNode(DistinguishedNamesDataContract value) : base(value)
        {
        }

        public static bool operator ==(DistinguishedNamesValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check; writing v1 != null would pick
            // the string overload of != and, inside that operator, call itself.
            if ((object)v1 != null && v1.Value != null)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException for unrecognized
                    // text, so an unknown name raises an exception rather than returning false. A
                    // node holding a value compared with blank text falls through to false.
                    return v1.Value.Value.Equals((DistinguishedNamesDataContract)Enum.Parse(typeof(DistinguishedNamesDataContract), v2));
                }
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(DistinguishedNamesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((DistinguishedNamesDataContract)Enum.Parse(typeof(DistinguishedNamesDataContract), v2));
                }
                return true;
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class DistinguishedNamesValueNodeCollection : PrimitiveValueNodeCollectionBase<DistinguishedNamesValueNode, DistinguishedNamesDataContract?>
    {
        public DistinguishedNamesValueNodeCollection() { }
    }
}
