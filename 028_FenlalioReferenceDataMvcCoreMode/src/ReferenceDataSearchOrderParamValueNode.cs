/*
 * Enum-valued node for the search ordering option that can be compared directly with a string
 * naming an enum member. The string is parsed with Enum.Parse and compared with the held value. A
 * blank string matches only a node that is null or holds no value.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable()]
    public class ReferenceDataSearchOrderParamValueNode : EnumValueNodeBase<ReferenceDataSearchOrderParamDataContract>
    {
    
        #region CTOR

        public ReferenceDataSearchOrderParamValueNode() : base() { }
        public ReferenceDataSearchOrderParamValueNode(ReferenceDataSearchOrderParamDataContract value) : base(value) { }
        #endregion
        
        #region Check for equality overloads
        /// <summary>
        /// Example: a node holding member M gives true against "M" and false against "". A null
        /// node gives true against "" or whitespace and false against "M". Enum.Parse is
        /// case-sensitive here and throws ArgumentException when the name matches no member.
        /// </summary>
        public static bool operator ==(ReferenceDataSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ReferenceDataSearchOrderParamDataContract)Enum.Parse(typeof(ReferenceDataSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Returns the negation of == in every case, and it throws the same Enum.Parse exception
        /// for an unknown name.
        /// </summary>
        public static bool operator !=(ReferenceDataSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ReferenceDataSearchOrderParamDataContract)Enum.Parse(typeof(ReferenceDataSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Equals and GetHashCode keep the base behaviour, so Equals(object) does not apply the
        /// string parsing that == uses.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
}
