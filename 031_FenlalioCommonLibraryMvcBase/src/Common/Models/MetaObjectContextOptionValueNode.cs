/*
 * Adds string comparison to a value node holding a nullable MetaObjectContextOptionDataContract,
 * so code can test the node against an enum member name. A null node, or a node without a value,
 * counts as equal to a null, empty or whitespace string. Otherwise the string is parsed with
 * Enum.Parse, which throws for a name it does not recognise, and compared with the stored member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaObjectContextOptionValueNode : EnumValueNodeBase<MetaObjectContextOptionDataContract>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextOptionValueNode() : base() { }
        /// <summary />
        public MetaObjectContextOptionValueNode(MetaObjectContextOptionDataContract value) : base(value) { }
        
        #endregion

        #region Operator overloading method

        /// <summary>
        /// Example: a node holding no value == "" gives true, and that same node compared with any
        /// member name gives false. A node holding a value == " " gives false.
        /// </summary>
        public static bool operator ==(MetaObjectContextOptionValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                        return (v1.Value.Value).Equals((MetaObjectContextOptionDataContract)Enum.Parse(typeof(MetaObjectContextOptionDataContract), v2));
                    else
                        return false;
                } 
            }

            if(string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Mirrors ==: a non-blank string against an empty node, or a blank string against a filled
        /// node, gives true.
        /// </summary>
        public static bool operator !=(MetaObjectContextOptionValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                        return !(v1.Value.Value).Equals((MetaObjectContextOptionDataContract)Enum.Parse(typeof(MetaObjectContextOptionDataContract), v2));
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
        
        /// <summary>
        /// Both members defer to base. They are declared beside the operators so the equality
        /// members sit together.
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
