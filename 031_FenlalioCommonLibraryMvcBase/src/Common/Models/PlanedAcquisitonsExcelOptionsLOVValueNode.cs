/*
 * Wraps a nullable PlanedAcquisitonsExcelOptionsLOVDataContract enum value as a tree value node
 * and compares it directly against a string holding a member name. The == and != operators give
 * opposite answers for every input, and Equals and GetHashCode keep the base behaviour.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion
    
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{	
    [global::System.Serializable]
    public partial class PlanedAcquisitonsExcelOptionsLOVValueNode : EnumValueNodeBase<PlanedAcquisitonsExcelOptionsLOVDataContract>
    {        
        public PlanedAcquisitonsExcelOptionsLOVValueNode()
            : base()
        {
        }
        
        public PlanedAcquisitonsExcelOptionsLOVValueNode(PlanedAcquisitonsExcelOptionsLOVDataContract value)
            : base(value)
        {
        }
        
        public static bool operator ==(PlanedAcquisitonsExcelOptionsLOVValueNode v1, string v2)
        {
            // The object cast keeps v1 != null from binding to the != overload below, which takes
            // a string and would then call itself.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches names case-sensitively and throws ArgumentException
                        // on an unknown name, so this comparison can throw rather than return
                        // false.
                        return v1.Value.Value.Equals((PlanedAcquisitonsExcelOptionsLOVDataContract)Enum.Parse(typeof(PlanedAcquisitonsExcelOptionsLOVDataContract), v2));
                    }
                    // A node with a set value never equals a null or blank string.
                    return false;
                }
            }
            // A null v1 and a node with no value both count as empty. An empty node equals only
            // null, empty or whitespace text; for example, a null node compared with " " gives
            // true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        public static bool operator !=(PlanedAcquisitonsExcelOptionsLOVValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((PlanedAcquisitonsExcelOptionsLOVDataContract)Enum.Parse(typeof(PlanedAcquisitonsExcelOptionsLOVDataContract), v2));
                    }
                    return true;
                }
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
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
