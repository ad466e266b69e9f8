/*
 * Supplies the concrete result row types as empty subclasses of their abstract counterparts, so
 * every behaviour comes from the base types. The row model's constructor creates the validator
 * declared here, and the value node wrapper restates both base constructors because constructors
 * are not inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Creating a row builds its seven field nodes and assigns a
    /// MessageTemplateIndexedSearchQueryResultSetModelValidator.
    /// </summary>
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryResultSetModel : MessageTemplateIndexedSearchQueryResultSetModelGenerated
    {
    }
    
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryResultSetModelValueNode : MessageTemplateIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// The empty form leaves the wrapper without a row; the other wraps the given row.
        /// </summary>
        public MessageTemplateIndexedSearchQueryResultSetModelValueNode() : base() { }

        public MessageTemplateIndexedSearchQueryResultSetModelValueNode(MessageTemplateIndexedSearchQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryResultSetModelCollection : MessageTemplateIndexedSearchQueryResultSetModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Holds wrapper nodes, one per result row, as typed by the abstract base.
    /// </summary>
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : MessageTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Rules added here apply to every result row, since each row's constructor assigns this
    /// validator.
    /// </summary>
    [Serializable()]
    public class MessageTemplateIndexedSearchQueryResultSetModelValidator : MessageTemplateIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
