/*
 * Response message contract for DeleteStarredObject that adds nothing, so its body is the
 * inherited QueryResult list.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [MessageContract()]
    public class DeleteStarredObjectResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DeleteStarredObjectResponseMessageGenerated
    {
    }
}
