using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SimpleQuestionnaireScopeValueNode model
    /// </summary>
    [Serializable]
    public class SimpleQuestionnaireScopeValueNode : EnumValueNodeBase<SimpleQuestionnaireScopeDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SimpleQuestionnaireScopeValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SimpleQuestionnaireScopeValueNode(SimpleQuestionnaireScopeDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SimpleQuestionnaireScopeValueNode v1, string v2)
        {            
            // A null node falls through and is treated as empty.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // Blank text never matches a node that holds a value.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Case-sensitive Enum.Parse, which also accepts numeric text. A string
                        // matching no SimpleQuestionnaireScopeDataContract member throws.
                        return v1.Value.Value.Equals((SimpleQuestionnaireScopeDataContract)Enum.Parse(typeof(SimpleQuestionnaireScopeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // An empty or null node equals blank text and nothing else.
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
        public static bool operator !=(SimpleQuestionnaireScopeValueNode v1, string v2)
        {
            // Every branch returns the inverse of the matching branch in ==.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as ==, with the same throwing behaviour for unknown text.
                        return !v1.Value.Value.Equals((SimpleQuestionnaireScopeDataContract)Enum.Parse(typeof(SimpleQuestionnaireScopeDataContract), v2));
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
            // Defers to the base, so comparisons between nodes keep their base meaning.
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
	/// SimpleQuestionnaireScopeValueNode collection
	/// </summary>
    [Serializable]
    public class SimpleQuestionnaireScopeValueNodeCollection : PrimitiveValueNodeCollectionBase<SimpleQuestionnaireScopeValueNode, SimpleQuestionnaireScopeDataContract?>
    {
    }
}
