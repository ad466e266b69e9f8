/*
 * Enum value node for ServiceActionDataContract that can be compared with a string holding an enum
 * name. A companion collection class holds nullable ServiceActionDataContract items.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class ServiceActionValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<ServiceActionDataContract>
    {
        public ServiceActionValueNode() : base() { }
        public ServiceActionValueNode(ServiceActionDataContract value) : base(value) { }
        
        /// <summary>
        /// Blank v2 (null, empty or whitespace) stands for no value, so it matches only a null node
        /// or one with no value. A null or empty node compared with non-blank text is false without
        /// any parsing. Otherwise v2 goes through Enum.Parse: numeric text such as "2" parses as
        /// the underlying value, and text naming no member throws instead of returning false.
        /// </summary>
        public static bool operator ==(ServiceActionValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ServiceActionDataContract)Enum.Parse(typeof(ServiceActionDataContract),v2));
                    return false;
                }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator !=(ServiceActionValueNode v1, string v2)
        {
            // The explicit object cast keeps this null test a reference check rather than a call
            // into the string operator.
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ServiceActionDataContract)Enum.Parse(typeof(ServiceActionDataContract),(string)v2));
                    return true;
                }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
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
    public class ServiceActionValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ServiceActionValueNode, ServiceActionDataContract?>
    {
        public ServiceActionValueNodeCollection() : base() {}
    }
}
