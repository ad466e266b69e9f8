/*
 * Wraps a WhenWillSampleSubmissionBeRequiredEnumDataContract enum in a tree value node and adds ==
 * and != against a string naming the enum member. The outcome follows four cases. A node with a
 * value and a non-blank string compares against the parsed value. A node with a value and a blank
 * string is unequal. A null or valueless node and a blank string are equal. A null or valueless
 * node and a non-blank string are unequal. != returns the negation of == in each case.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class WhenWillSampleSubmissionBeRequiredEnumValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract>
    {
        #region Constructor
        public WhenWillSampleSubmissionBeRequiredEnumValueNode() { }
        public WhenWillSampleSubmissionBeRequiredEnumValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract value) : base(value) { }
        #endregion // Constructor

        #region Operators
        public static Boolean operator ==(WhenWillSampleSubmissionBeRequiredEnumValueNode v1, String v2)
        {
            // Both tests are needed: v1 can be a null reference, and a node can exist without a
            // value. The cast keeps the first test a reference comparison.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is called without ignoreCase, so letter case must match; an
                    // unknown name throws ArgumentException.
                    return v1.Value.Value == (Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract), v2);
                }
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        public static Boolean operator !=(WhenWillSampleSubmissionBeRequiredEnumValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract), v2);
                }
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion // Operators
    }
}
