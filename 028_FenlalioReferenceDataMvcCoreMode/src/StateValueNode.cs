/*
 * Enum value node for StateDataContract that can be compared with == and != against a string
 * holding a member name, which Enum.Parse turns into the enum. A null or whitespace string is
 * treated as no value. Equals and GetHashCode pass straight to the base, so the string operators
 * leave object equality alone.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class StateValueNode : EnumValueNodeBase<StateDataContract>    
    {
        public StateValueNode()
            : base()
        {

        }

        public StateValueNode(StateDataContract value)
            : base(value)
        { }

        #region List

        public static bool operator ==(StateValueNode v1, string v2)
        {
            // With a value present, a blank string compares as false, and a string that names no
            // StateDataContract member makes Enum.Parse throw.
            if ((object)v1 != null)
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((StateDataContract)Enum.Parse(typeof(StateDataContract), v2));
                    else
                        return false;
            // The node or its value is null here, so only a null or whitespace string matches; a
            // null node == "x" is false.
            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the opposite of == in every branch.
        /// </summary>
        public static bool operator !=(StateValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((StateDataContract)Enum.Parse(typeof(StateDataContract), v2));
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
