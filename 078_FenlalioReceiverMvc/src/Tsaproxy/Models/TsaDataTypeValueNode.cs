namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class TsaDataTypeValueNode : EnumValueNodeBase<TsaDataTypeDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TsaDataTypeValueNode"/> class.
        /// </summary>
        public TsaDataTypeValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TsaDataTypeValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public TsaDataTypeValueNode(TsaDataTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Provides the == operator implementation.
        /// </summary>
        /// <param name="v1">First parameter of the comparison.</param>
        /// <param name="v2">Second parameter of the comparison.</param>
        public static bool operator ==(TsaDataTypeValueNode v1, string v2)
        {
            // The cast to object keeps the null test from calling this operator again.
            if ((object)v1 != null)
            {
                // A node without a value equals only a null, empty or whitespace string.
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException on a name
                        // outside TsaDataTypeDataContract.
                        return v1.Value.Value.Equals((TsaDataTypeDataContract)Enum.Parse(typeof(TsaDataTypeDataContract), v2));
                    }
                    
                    return false;
                }
            }

            // A null node and a node without a value are treated the same: equal to blank text
            // only.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Provides the != operator implementation.
        /// </summary>
        /// <param name="v1">First parameter of the comparison.</param>
        /// <param name="v2">Second parameter of the comparison.</param>
        public static bool operator !=(TsaDataTypeValueNode v1, string v2)
        {
            // Must stay the exact negation of ==; change both operators together.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // An unparseable string throws here instead of returning true.
                        return !v1.Value.Value.Equals((TsaDataTypeDataContract)Enum.Parse(typeof(TsaDataTypeDataContract), v2));
                    }
                    
                    return true;
                }
            }

            // Missing value versus non-blank text is unequal; versus blank text it is equal.
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Kept alongside the custom operators so hashing stays the base implementation.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
