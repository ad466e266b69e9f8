namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class TimeStampModesValueNode : EnumValueNodeBase<TimeStampModesDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeStampModesValueNode"/> class.
        /// </summary>
        public TimeStampModesValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeStampModesValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public TimeStampModesValueNode(TimeStampModesDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Provides the == operator implementation.
        /// </summary>
        /// <param name="v1">First parameter of the comparison.</param>
        /// <param name="v2">Second parameter of the comparison.</param>
        public static bool operator ==(TimeStampModesValueNode v1, string v2)
        {
            // The cast to object avoids calling this operator recursively when checking the node
            // for null.
            if ((object)v1 != null)
            {
                // A node that exists but holds no value equals only a null, empty or whitespace
                // string.
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws on a name that is not a member;
                        // a numeric string such as "1" parses to that value even if undefined.
                        return v1.Value.Value.Equals((TimeStampModesDataContract)Enum.Parse(typeof(TimeStampModesDataContract), v2));
                    }
                    
                    return false;
                }
            }

            // A null node, or a node with no value, equals a null, empty or whitespace string; any
            // other text gives false.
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
        public static bool operator !=(TimeStampModesValueNode v1, string v2)
        {
            // Mirrors == so the two operators always return opposite results for the same inputs.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Throws on an unknown name just as ==, instead of reporting inequality.
                        return !v1.Value.Value.Equals((TimeStampModesDataContract)Enum.Parse(typeof(TimeStampModesDataContract), v2));
                    }
                    
                    return true;
                }
            }

            // An absent value differs from any non-blank string and matches a blank one.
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
            // Overridden only so the class compiles cleanly alongside its custom == and !=
            // operators; behaviour stays the base one.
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
