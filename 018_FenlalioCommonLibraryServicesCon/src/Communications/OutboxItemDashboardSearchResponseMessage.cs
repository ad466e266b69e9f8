namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemDashboardSearchResponseMessage : Generated.OutboxItemDashboardSearchResponseMessageGenerated
    {
    }
}
