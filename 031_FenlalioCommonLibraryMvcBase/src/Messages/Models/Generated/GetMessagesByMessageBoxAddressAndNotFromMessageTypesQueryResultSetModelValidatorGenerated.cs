/*
 * Holds the validation hook that the "not from message types" result set model attaches as its
 * Validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true for every node, null included, because the argument is never read.
        /// </summary>
        protected override bool OnValidate(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
