/*
 * Wraps a nullable JobActionDataContract in a tree value node and lets it be compared with a
 * string that names an enum member. A null node, or one without a value, equals a null, empty or
 * whitespace string. A node with a value is compared with the member parsed from the string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    [Serializable]
    public class JobActionValueNode : EnumValueNodeBase<JobActionDataContract>
    {
        public JobActionValueNode() { }
        public JobActionValueNode(JobActionDataContract value) : base(value) { }

        public static Boolean operator ==(JobActionValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws for a name that is not a
                    // member, so an unknown string raises an exception instead of returning false;
                    // a numeric string such as "1" is also accepted.
                    return v1.Value.Value.Equals((JobActionDataContract)Enum.Parse(typeof(JobActionDataContract), v2));
                }
                return (false);
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return (true);
            }
            return (false);
        }
        public static Boolean operator !=(JobActionValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((JobActionDataContract)Enum.Parse(typeof(JobActionDataContract), v2)));
                }
                return (true);
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return (true);
            }
            return (false);
        }
        /// <summary>
        /// Overridden to pair with the custom operators; both simply defer to the base behaviour.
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
    public class JobActionValueNodeCollection : PrimitiveValueNodeCollectionBase<JobActionValueNode, JobActionDataContract?> { }
}
