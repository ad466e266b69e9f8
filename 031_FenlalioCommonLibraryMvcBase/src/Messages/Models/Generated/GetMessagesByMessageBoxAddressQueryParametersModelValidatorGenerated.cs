/*
 * Validation hook attached as Validator by the message-box-address query parameters model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryParametersModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressQueryParametersModel>
    {
        
        /// <summary>
        /// Always returns true without reading node, so no index or address value is rejected here.
        /// </summary>
        protected override bool OnValidate(GetMessagesByMessageBoxAddressQueryParametersModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
