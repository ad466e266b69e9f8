/*
 * Response message contract for an export; the file id, file name, error text and success flag are
 * all inherited.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class ExportMessageQuestionsResponseMessage :
        Generated.ExportMessageQuestionsResponseMessageGenerated
    {
    }
}
