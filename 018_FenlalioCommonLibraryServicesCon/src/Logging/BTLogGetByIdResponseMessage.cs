namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class BTLogGetByIdResponseMessage : BTLogGetByIdResponseMessageGenerated
    {
    }
}
