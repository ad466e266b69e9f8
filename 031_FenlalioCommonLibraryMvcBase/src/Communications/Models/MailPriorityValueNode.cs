/*
 * Wraps a mail priority enum value in a serializable tree value node that can be compared directly
 * with a string naming a priority. A node that is null, or whose value is null, counts as equal
 * only to a null, empty or whitespace string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailPriorityValueNode : EnumValueNodeBase<MailPriorityDataContract>
        {


            #region ...
        public MailPriorityValueNode() { }
        public MailPriorityValueNode(MailPriorityDataContract value) : base(value) { }

        /// <summary>
        /// A non-blank string is parsed with Enum.Parse, which is case-sensitive and throws for an
        /// unknown name. A node holding a value compared with a blank string gives false.
        /// </summary>
        public static bool operator ==(MailPriorityValueNode v1, string v2) 
          {
          if ((object)v1 != null && v1.Value != null)
            if (!String.IsNullOrWhiteSpace(v2))
              return (v1.Value.Value == (MailPriorityDataContract)Enum.Parse(typeof (MailPriorityDataContract), v2));
            else return false;
          if (String.IsNullOrWhiteSpace(v2))
            return true;
          return false;
          }
          
        /// <summary>
        /// Mirrors == exactly: a blank string differs from a node that has a value, and a non-blank
        /// string differs from an empty node.
        /// </summary>
        public static bool operator !=(MailPriorityValueNode v1, string v2) {
          if ((object)v1 != null && v1.Value != null)
            if (!String.IsNullOrWhiteSpace(v2))
              return (v1.Value.Value != (MailPriorityDataContract)Enum.Parse(typeof (MailPriorityDataContract), v2));
            else return true;
          if (!String.IsNullOrWhiteSpace(v2))
            return true;
          return false;
          }

        /// <summary>
        /// Only delegates to the base, so node-to-node equality is left to the base class and is
        /// separate from the string operators.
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
