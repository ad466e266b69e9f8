/*
 * Wraps a nullable ScopeDataContract enum value in a tree value node and lets it be compared
 * directly with a member name given as a string; a collection type for such nodes follows. The
 * operators parse the string with Enum.Parse and compare the result with the node's value. A null
 * node, or a node without a value, counts as equal only to a null, empty or whitespace string.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;

    [Serializable]
    public class ScopeValueNode : EnumValueNodeBase<ScopeDataContract>
    {
        public ScopeValueNode()
        {
        }

        public ScopeValueNode(ScopeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A blank string never equals a node that holds a value, and a non-blank string that names
        /// no member makes Enum.Parse throw instead of returning false.
        /// </summary>
        public static bool operator ==(ScopeValueNode v1, string v2)
        {
         if ((object)v1 != null && v1.Value.HasValue)
         {
            if (!string.IsNullOrWhiteSpace(v2))
            {
               return v1.Value.Value.Equals((ScopeDataContract) Enum.Parse(typeof (ScopeDataContract), v2));
            }
            return false;
         }
         if (string.IsNullOrWhiteSpace(v2))
         {
            return true;
         }
         return false;
      }
      /// <summary>
      /// Mirrors == case by case, so for any pair of operands exactly one of the two operators
      /// returns true.
      /// </summary>
      public static bool operator !=(ScopeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ScopeDataContract)Enum.Parse(typeof(ScopeDataContract), v2));
                }
                return true;
            }
         if (!string.IsNullOrWhiteSpace(v2))
         {
            return true;
         }
         return false;
        }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      /// <summary>
      /// Keeps the base behaviour, so Equals does not use the string comparison that the operators
      /// apply.
      /// </summary>
      public override bool Equals(object obj)
      {
         return base.Equals(obj);
      }
   }

   /// <summary>
   /// A collection of <see cref="ScopeValueNode"/> items holding nullable <see cref="ScopeDataContract"/> values.
   /// </summary>
   [Serializable]
   public class ScopeValueNodeCollection : PrimitiveValueNodeCollectionBase<ScopeValueNode, ScopeDataContract?>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScopeValueNodeCollection"/> class.
        /// </summary>
        public ScopeValueNodeCollection()
        {
        }

        #endregion // Constructor
   }
}
