/*
 * Wraps the nullable sort order of a job log search in a value node and lets it be compared with a
 * string naming a JobLogSearchQueryOrderParamDataContract member. An unset or null node equals
 * only a null, empty or whitespace string, a set node never equals one, and otherwise the string
 * is parsed and the two members are compared.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    [Serializable]
    public class JobLogSearchQueryOrderParamValueNode : EnumValueNodeBase<JobLogSearchQueryOrderParamDataContract>
    {
        public JobLogSearchQueryOrderParamValueNode() { }
        public JobLogSearchQueryOrderParamValueNode(JobLogSearchQueryOrderParamDataContract value) : base(value) { }

        public static Boolean operator ==(JobLogSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Parsing happens on every comparison. It is case-sensitive and throws for
                    // text that names no member, so callers must pass valid names or blanks.
                    return v1.Value.Value.Equals((JobLogSearchQueryOrderParamDataContract)Enum.Parse(typeof(JobLogSearchQueryOrderParamDataContract), v2));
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
        /// Mirrors == exactly. For an unset node and "" it returns false, for a set node and "" it
        /// returns true, for an unset node and a non-blank name it returns true without parsing,
        /// and otherwise it returns the negated parse comparison.
        /// </summary>
        public static Boolean operator !=(JobLogSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((JobLogSearchQueryOrderParamDataContract)Enum.Parse(typeof(JobLogSearchQueryOrderParamDataContract), v2)));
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
        /// Overridden alongside the operators so that they compile cleanly; both rely entirely on
        /// the base.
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
    public class JobLogSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<JobLogSearchQueryOrderParamValueNode, JobLogSearchQueryOrderParamDataContract?> { }
}
