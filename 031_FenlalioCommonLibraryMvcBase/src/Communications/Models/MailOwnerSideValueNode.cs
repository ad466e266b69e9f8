/*
 * Wraps a mail owner side enum value in a serializable tree value node that can be compared
 * directly with a string holding an enum name. A node that is null, or holds no value, matches
 * only a null, empty or whitespace string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailOwnerSideValueNode : EnumValueNodeBase<MailOwnerSideDataContract>
        {


            #region ...
        public MailOwnerSideValueNode() { }
        public MailOwnerSideValueNode(MailOwnerSideDataContract value) : base(value) { }

        /// <summary>
        /// A non-blank string goes through Enum.Parse, which is case-sensitive and throws on an
        /// unknown name. For example, a node holding a value compared with " " gives false, and a
        /// null node compared with "" gives true.
        /// </summary>
        public static bool operator ==(MailOwnerSideValueNode v1, string v2) 
          {
          if ((object)v1 != null && v1.Value != null)
            if (!String.IsNullOrWhiteSpace(v2))
              return (v1.Value.Value == (MailOwnerSideDataContract)Enum.Parse(typeof (MailOwnerSideDataContract), v2));
            else return false;
          if (String.IsNullOrWhiteSpace(v2))
            return true;
          return false;
          }
          
        /// <summary>
        /// Gives the exact negation of == in all four null and blank combinations, including the
        /// same parse and exception.
        /// </summary>
        public static bool operator !=(MailOwnerSideValueNode v1, string v2) {
          if ((object)v1 != null && v1.Value != null)
            if (!String.IsNullOrWhiteSpace(v2))
              return (v1.Value.Value != (MailOwnerSideDataContract)Enum.Parse(typeof (MailOwnerSideDataContract), v2));
            else return true;
          if (!String.IsNullOrWhiteSpace(v2))
            return true;
          return false;
          }

        /// <summary>
        /// Equals and GetHashCode only delegate, so comparing one node with another follows the
        /// base class rules.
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
