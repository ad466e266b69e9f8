namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValidatorGenerated
    {
    }
}
