/*
 * An enum value node for JobReportSearchQueryOrderParamDataContract that also compares with a
 * string naming a member. An empty, null or whitespace string stands for "no value". It equals a
 * null node or a node with no value, and differs from a node holding a value. A non-blank string
 * is turned into the enum with Enum.Parse, which is case-sensitive here, also accepts numeric
 * text, and throws ArgumentException for an unknown name. Node-to-object equality and hashing are
 * left to the base class. The collection class holds these nodes with a nullable enum as the
 * primitive type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    /// <summary>
    /// JobReportSearchQueryOrderParamValueNode
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryOrderParamValueNode : EnumValueNodeBase<JobReportSearchQueryOrderParamDataContract>
    {
        /// <summary>
        /// JobReportSearchQueryOrderParamValueNode
        /// </summary>
        public JobReportSearchQueryOrderParamValueNode()
        {
        }

        /// <summary>
        /// JobReportSearchQueryOrderParamValueNode
        /// </summary>
        /// <param name="value"></param>
        public JobReportSearchQueryOrderParamValueNode(JobReportSearchQueryOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Equals to Enum.
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool operator ==(JobReportSearchQueryOrderParamValueNode value1, String value2)
        {
            // The outer Value is the node's nullable enum and the inner .Value unwraps it. This
            // branch therefore runs only when the node exists and holds a member.
            if (!ReferenceEquals(value1, null) && value1.Value != null) {
                // A set node compared with a blank string gives false. A non-blank string is
                // parsed before comparing, so an unknown name throws instead of returning false.
                if (!String.IsNullOrWhiteSpace(value2))
                    return value1.Value.Value.Equals((JobReportSearchQueryOrderParamDataContract)Enum.Parse(typeof(JobReportSearchQueryOrderParamDataContract), value2));
                else
                    return false;
            }
            // This line is reached when the node is null or unset. For example, an unset node ==
            // "" gives true, while an unset node == "X" gives false without parsing "X".
            if (String.IsNullOrWhiteSpace(value2))
                return true;
            return false;
        }

        /// <summary>
        /// Not equals to Enum.
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool operator !=(JobReportSearchQueryOrderParamValueNode value1, String value2)
        {
            // This operator mirrors == case by case. A set node compared with a blank string gives
            // true, and a non-blank string is parsed and the comparison negated.
            if (!ReferenceEquals(value1, null) && value1.Value != null) {
                if (!String.IsNullOrWhiteSpace(value2))
                    return !value1.Value.Value.Equals((JobReportSearchQueryOrderParamDataContract)Enum.Parse(typeof(JobReportSearchQueryOrderParamDataContract), value2));
                else
                    return true;
            }
            // For a null or unset node, any non-blank string counts as different and is never
            // parsed, so an unknown name does not throw on this path.
            if (!String.IsNullOrWhiteSpace(value2))
                return true;
            return false;
        }

        /// <summary>
        /// Get Hash Code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashing defers to the base node, so the string operators have no effect on how the
            // node behaves as a dictionary or set key.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if object equal to this
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Object equality also defers to the base. Comparing with a string through Equals does
            // not go through the string operators above.
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// JobReportSearchQueryOrderParamValueNodeCollection
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<JobReportSearchQueryOrderParamValueNode, JobReportSearchQueryOrderParamDataContract?>
    {
    }
}
