/*
 * Lets a value node holding a nullable MetaObjectContextSearchOrderParamDataContract be compared
 * with an enum member name. Blank strings match only a null node or one with no value. A non-blank
 * string is parsed with Enum.Parse and compared with the stored member, and an unknown name makes
 * the parse throw instead of returning false. Equals and GetHashCode defer to the base node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextSearchOrderParamValueNode : EnumValueNodeBase<MetaObjectContextSearchOrderParamDataContract>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchOrderParamValueNode() : base() { }
        /// <summary />
        public MetaObjectContextSearchOrderParamValueNode(MetaObjectContextSearchOrderParamDataContract value) : base(value) { }
        
        #endregion

        #region Operator overloading method

        public static bool operator ==(MetaObjectContextSearchOrderParamValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    // Enum.Parse here is case-sensitive. It also accepts a numeric string, which
                    // then compares by underlying value.
                    if(!string.IsNullOrWhiteSpace(v2))
                        return (v1.Value.Value).Equals((MetaObjectContextSearchOrderParamDataContract)Enum.Parse(typeof(MetaObjectContextSearchOrderParamDataContract), v2));
                    else
                        return false;
                } 
            }

            if(string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Mirrors == exactly: a non-blank string against a null or empty node gives true, and a
        /// blank string against a node holding a value also gives true.
        /// </summary>
        public static bool operator !=(MetaObjectContextSearchOrderParamValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                        return !(v1.Value.Value).Equals((MetaObjectContextSearchOrderParamDataContract)Enum.Parse(typeof(MetaObjectContextSearchOrderParamDataContract), v2));
                    else
                        return true;
                }
            } 

            if(!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        #endregion
        
        #region Overriden Methods
        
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
