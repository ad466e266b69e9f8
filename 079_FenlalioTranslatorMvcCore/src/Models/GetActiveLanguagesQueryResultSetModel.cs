/*
 * Concrete, serializable subclasses for the active-language result row and its companion types.
 * Each only forwards to its generated base, so all fields, dirtiness and validation come from
 * there.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    
    /// <summary>
    /// Because it inherits the generated constructor, a new instance already has its Code node and
    /// validator.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetActiveLanguagesQueryResultSetModel : GetActiveLanguagesQueryResultSetModelGenerated
    {
    }
    
    [global::System.SerializableAttribute()]
    public class GetActiveLanguagesQueryResultSetModelValueNode : GetActiveLanguagesQueryResultSetModelValueNodeGenerated
    {
        public GetActiveLanguagesQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the row to the generated base unchanged.
        /// </summary>
        public GetActiveLanguagesQueryResultSetModelValueNode(GetActiveLanguagesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public class GetActiveLanguagesQueryResultSetModelCollection : GetActiveLanguagesQueryResultSetModelCollectionGenerated
    {
    }
    
    [global::System.SerializableAttribute()]
    public class GetActiveLanguagesQueryResultSetModelValueNodeCollectionValueNode : GetActiveLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so validation stays the generated check that accepts every row.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetActiveLanguagesQueryResultSetModelValidator : GetActiveLanguagesQueryResultSetModelValidatorGenerated
    {
    }
}
