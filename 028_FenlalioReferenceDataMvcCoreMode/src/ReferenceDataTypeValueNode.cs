/*
 * Enum value node for ReferenceDataTypeDataContract that adds == and != against a string naming an
 * enum member, parsed with Enum.Parse. A null or whitespace string stands for no value. Equals and
 * GetHashCode only defer to the base, so object equality is unchanged by these operators.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class ReferenceDataTypeValueNode : EnumValueNodeBase<ReferenceDataTypeDataContract>
    {
        public ReferenceDataTypeValueNode()
            : base()
        {

        }

        public ReferenceDataTypeValueNode(ReferenceDataTypeDataContract value)
            : base(value)
        { }

        #region List

        public static bool operator ==(ReferenceDataTypeValueNode v1, string v2)
        {
            // When a value is present, a blank string gives false, and a name that is not an enum
            // member makes Enum.Parse throw rather than return false.
            if ((object)v1 != null)
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ReferenceDataTypeDataContract)Enum.Parse(typeof(ReferenceDataTypeDataContract), v2));
                    else
                        return false;
            // Reached when the node or its value is null: it is equal only to a null or whitespace
            // string, so a null node == "" is true.
            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Exact negation of ==, branch for branch.
        /// </summary>
        public static bool operator !=(ReferenceDataTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ReferenceDataTypeDataContract)Enum.Parse(typeof(ReferenceDataTypeDataContract), v2));
                    else
                        return true;
            if (!String.IsNullOrWhiteSpace(v2))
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

        #endregion List

    }
}
