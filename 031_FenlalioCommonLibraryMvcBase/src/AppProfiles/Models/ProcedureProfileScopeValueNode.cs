/*
 * Wraps ProcedureProfileScopeDataContract in an enum value node that code can compare directly
 * with an enum member name. A matching collection type holds nullable values of the enum.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class ProcedureProfileScopeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<ProcedureProfileScopeDataContract>
    {
        public ProcedureProfileScopeValueNode() : base() { }
        public ProcedureProfileScopeValueNode(ProcedureProfileScopeDataContract value) : base(value) { }
        
        /// <summary>
        /// Non-blank v2 is converted with Enum.Parse, which is case-sensitive here and throws
        /// ArgumentException for a name that matches no member. A blank string means "no value": a
        /// null node, or one without a value, equals null, "" or "  ", while a node holding a value
        /// never equals a blank string.
        /// </summary>
        public static bool operator ==(ProcedureProfileScopeValueNode v1, string v2)
        {
            // Casting to object forces a reference test instead of resolving back to these string
            // operators.
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ProcedureProfileScopeDataContract)Enum.Parse(typeof(ProcedureProfileScopeDataContract),v2));
                    return false;
                }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Exact negation of == in every case, including the blank-string rule.
        /// </summary>
        public static bool operator !=(ProcedureProfileScopeValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ProcedureProfileScopeDataContract)Enum.Parse(typeof(ProcedureProfileScopeDataContract),(string)v2));
                    return true;
                }
            if (!string.IsNullOrWhiteSpace(v2))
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
    public class ProcedureProfileScopeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ProcedureProfileScopeValueNode, ProcedureProfileScopeDataContract?>
    {
        public ProcedureProfileScopeValueNodeCollection() : base() {}
    }
}
