namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Generated = Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    /// <summary>
    /// Empty on purpose, so that hand-written additions stay out of the generated response class.
    /// </summary>
    [MessageContract]
    public class ReferenceDataSearchResponseMessage
        : Generated.ReferenceDataSearchResponseMessageGenerated
    {
    }
}
