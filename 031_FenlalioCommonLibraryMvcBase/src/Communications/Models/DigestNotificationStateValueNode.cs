/*
 * Wraps the DigestNotificationStateDataContract enum in a tree value node and adds equality
 * operators against a string naming an enum member, plus a collection type holding nullable enum
 * values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class DigestNotificationStateValueNode : EnumValueNodeBase<DigestNotificationStateDataContract>
    {

        public DigestNotificationStateValueNode()
            : base()
        {
        }

        public DigestNotificationStateValueNode(DigestNotificationStateDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A node holding a value matches only a non-blank string that Enum.Parse turns into that
        /// same value. A null node, or one with no value, matches only a null, empty or whitespace
        /// string. Enum.Parse is case-sensitive here and throws for a name it does not recognise.
        /// </summary>
        public static bool operator ==(DigestNotificationStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((DigestNotificationStateDataContract)Enum.Parse(typeof(DigestNotificationStateDataContract), v2));
                    else
                        return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every input; for example, an empty node compared
        /// with " " gives false here and true there.
        /// </summary>
        public static bool operator !=(DigestNotificationStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((DigestNotificationStateDataContract)Enum.Parse(typeof(DigestNotificationStateDataContract), v2));
                    else
                        return true;
                }
            }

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
    }

    [Serializable]
    public class DigestNotificationStateValueNodeCollection : PrimitiveValueNodeCollectionBase<DigestNotificationStateValueNode, DigestNotificationStateDataContract?>
    {
    }
}
