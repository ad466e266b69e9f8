/*
 * Holds an optional SimpleQuestionnaireQuestionTypeDataContract value as a tree-model value node
 * and lets callers compare it directly with a string. The == and != operators treat a null node, a
 * node without a value, and a null, empty or whitespace string as one shared "empty" state.
 * Otherwise the string is parsed with Enum.Parse and compared with the held value. Object equality
 * and hashing are left to the base class, and the collection type groups these nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SimpleQuestionnaireQuestionTypeValueNode model
    /// </summary>
    [Serializable]
    public class SimpleQuestionnaireQuestionTypeValueNode : EnumValueNodeBase<SimpleQuestionnaireQuestionTypeDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SimpleQuestionnaireQuestionTypeValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SimpleQuestionnaireQuestionTypeValueNode(SimpleQuestionnaireQuestionTypeDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SimpleQuestionnaireQuestionTypeValueNode v1, string v2)
        {            
            // A null node skips this block and falls through to the string check below, so it
            // counts as empty.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws when the string names no
                        // member, so an unknown text raises an exception instead of returning
                        // false.
                        return v1.Value.Value.Equals((SimpleQuestionnaireQuestionTypeDataContract)Enum.Parse(typeof(SimpleQuestionnaireQuestionTypeDataContract), v2));
                    }
                    else
                    {
                        // A node with a value never equals a blank string.
                        return false;
                    }
                }
            }
            // Reached only for a null node or one without a value, e.g. a node without a value
            // compared with " " gives true.
            if(string.IsNullOrWhiteSpace(v2))            
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides != operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator !=(SimpleQuestionnaireQuestionTypeValueNode v1, string v2)
        {
            // Mirrors == case by case, so for the same arguments != returns the opposite result.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((SimpleQuestionnaireQuestionTypeDataContract)Enum.Parse(typeof(SimpleQuestionnaireQuestionTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2))            
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides GetHashCode method
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing and Equals stay with the base class; the string operators do not change
            // them.
            return base.GetHashCode();
        }
        /// <summary>
        /// Overrides Equals method
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
	}
	/// <summary>
	/// SimpleQuestionnaireQuestionTypeValueNode collection
	/// </summary>
    [Serializable]
    public class SimpleQuestionnaireQuestionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SimpleQuestionnaireQuestionTypeValueNode, SimpleQuestionnaireQuestionTypeDataContract?>
    {
    }
}
