namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    #region - Imports -
    using Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    #endregion

    #region - Declarations -
    [MessageContract]
    public partial class InitSelectCompanyDocsModelResponseMessage : InitSelectCompanyDocsModelResponseMessageGenerated
    {
    }
    #endregion

}
