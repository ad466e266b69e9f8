/*
 * Generated base for a value node that carries one "not from message types" result set model. Both
 * constructors only defer to MVCModelValueNodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>
    {
        
        /// <summary>
        /// Leaves the carried model as whatever MVCModelValueNodeBase's parameterless constructor
        /// sets.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base constructor unchanged; no check is made here, so null
        /// goes straight through.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
