/*
 * Enum value node for POTSearchV2ForGridOrderParamDataContract with string comparison operators,
 * where a null node, an unset value and null or whitespace text all count as empty and match each
 * other; Equals and GetHashCode only defer to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public partial class POTSearchV2ForGridOrderParamValueNode : EnumValueNodeBase<POTSearchV2ForGridOrderParamDataContract>
    {
        public POTSearchV2ForGridOrderParamValueNode()
        {
        }

        public POTSearchV2ForGridOrderParamValueNode(POTSearchV2ForGridOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Comparing through object keeps the null test from calling this operator again. For
        /// example, a node with no value compared with "  " gives true and with "X" gives false. A
        /// set value compared with non-blank text is parsed by Enum.Parse, which throws for a name
        /// that is not defined, and is true only when the parsed member matches.
        /// </summary>
        public static bool operator ==(POTSearchV2ForGridOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((POTSearchV2ForGridOrderParamDataContract)Enum.Parse(typeof(POTSearchV2ForGridOrderParamDataContract), v2));
                }
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the opposite of == for each case; text that cannot be parsed throws here as
        /// well.
        /// </summary>
        public static bool operator !=(POTSearchV2ForGridOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return !(!string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((POTSearchV2ForGridOrderParamDataContract)Enum.Parse(typeof(POTSearchV2ForGridOrderParamDataContract), v2)));
                }
            }
            return !string.IsNullOrWhiteSpace(v2);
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
}
