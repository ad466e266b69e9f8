/*
 * Wraps a nullable JobEventDataContract, the event field of a job log entry, in a value node and
 * adds equality operators against a member name. Blank strings stand for "no value": an unset or
 * null node compared with "  " gives == true and != false. A set node is compared with the parsed
 * member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    [Serializable]
    public class JobEventValueNode : EnumValueNodeBase<JobEventDataContract>
    {
        public JobEventValueNode() { }
        public JobEventValueNode(JobEventDataContract value) : base(value) { }

        public static Boolean operator ==(JobEventValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // The string must be an exact, case-sensitive member name or a number; any
                    // other text makes Enum.Parse throw rather than yielding false.
                    return v1.Value.Value.Equals((JobEventDataContract)Enum.Parse(typeof(JobEventDataContract), v2));
                }
                return (false);
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return (true);
            }
            return (false);
        }
        /// <summary>
        /// Keeps the exact negation of ==: a set node against a blank string is unequal, while an
        /// unset node against a non-blank string is unequal without any parsing.
        /// </summary>
        public static Boolean operator !=(JobEventValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((JobEventDataContract)Enum.Parse(typeof(JobEventDataContract), v2)));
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
        /// Present only because the equality operators are overloaded; both delegate to the base.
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
    public class JobEventValueNodeCollection : PrimitiveValueNodeCollectionBase<JobEventValueNode, JobEventDataContract?> { }
}
