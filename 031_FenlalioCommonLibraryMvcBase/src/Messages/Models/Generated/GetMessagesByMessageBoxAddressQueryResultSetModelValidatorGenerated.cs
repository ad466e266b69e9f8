/*
 * Validation hook attached as Validator by the message-box-address result set model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryResultSetModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true for every node, null included, since the argument is not read.
        /// </summary>
        protected override bool OnValidate(GetMessagesByMessageBoxAddressQueryResultSetModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
