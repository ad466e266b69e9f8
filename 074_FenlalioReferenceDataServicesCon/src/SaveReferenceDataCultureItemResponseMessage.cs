/*
 * Core response message for a culture save. It inherits SavedItem unchanged from the generated
 * base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    [MessageContract]
    public class SaveReferenceDataCultureItemResponseMessage
        : Generated.SaveReferenceDataCultureItemResponseMessageGenerated
    {
    }
}
