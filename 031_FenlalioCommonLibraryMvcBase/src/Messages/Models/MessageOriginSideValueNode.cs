namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Value node to hold the generic MessageOriginSideDataContract enumerator.
    /// </summary>
    [Serializable()]
    public class MessageOriginSideValueNode: EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract>
    {
        /// <summary>
        /// Generic Public Parameterless Constructor
        /// </summary>
        public MessageOriginSideValueNode()
        {
        }

        /// <summary>
        /// Generic Public Value Constructor
        /// </summary>
        public MessageOriginSideValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract value) :
            base(value)
        {
        }

        /// <summary>
        /// If the value node has a value which equals to the string value converted to the respective enum value.
        /// </summary>
        public static bool operator ==(MessageOriginSideValueNode v1, string v2)
        {
            // The cast to object avoids calling this overload again while testing v1 for null.
            if ((object)v1 != null && v1.Value != null && v1.Value.HasValue)
            {
                // Enum.Parse throws on a name that is not in the enum, so an unknown string raises
                // an exception instead of returning false.
                if (string.IsNullOrWhiteSpace(v2) == false)
                {
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract), v2));
                }

                return false;
            }
            else
            {
                // A missing node or value equals only a null, empty or whitespace string.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// If the value node doesn't has a value which equals to the string value converted to the respective enum value.
        /// </summary>
        public static bool operator !=(MessageOriginSideValueNode v1, string v2)
        {
            // Must stay the exact negation of the == operator above, including the empty cases.
            if ((object)v1 != null && v1.Value != null && v1.Value.HasValue)
            {
                if (string.IsNullOrWhiteSpace(v2) == false)
                {
                    return !(v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract), v2)));
                }

                return true;
            }
            else
            {
                // With no value, any non-blank string counts as different and a blank string as
                // equal.
                if (string.IsNullOrWhiteSpace(v2) == false)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Declared with Equals because the type defines == and !=; both only defer to the base
        /// class.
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
}
