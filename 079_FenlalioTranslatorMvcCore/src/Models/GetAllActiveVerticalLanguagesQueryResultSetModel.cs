/*
 * Concrete, serializable subclasses for the vertical-language result row with Code, Id and Name.
 * Each adds no members and relies on its generated base for nodes, dirtiness and validation.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    
    /// <summary>
    /// A new instance gets its three nodes and validator from the generated constructor.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllActiveVerticalLanguagesQueryResultSetModel : GetAllActiveVerticalLanguagesQueryResultSetModelGenerated
    {
    }
    
    [global::System.SerializableAttribute()]
    public class GetAllActiveVerticalLanguagesQueryResultSetModelValueNode : GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeGenerated
    {
        public GetAllActiveVerticalLanguagesQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the row to the generated base unchanged.
        /// </summary>
        public GetAllActiveVerticalLanguagesQueryResultSetModelValueNode(GetAllActiveVerticalLanguagesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public class GetAllActiveVerticalLanguagesQueryResultSetModelCollection : GetAllActiveVerticalLanguagesQueryResultSetModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Collection of row value nodes, with all behavior from the generated base.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode : GetAllActiveVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so the generated check that accepts every row applies.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetAllActiveVerticalLanguagesQueryResultSetModelValidator : GetAllActiveVerticalLanguagesQueryResultSetModelValidatorGenerated
    {
    }
}
