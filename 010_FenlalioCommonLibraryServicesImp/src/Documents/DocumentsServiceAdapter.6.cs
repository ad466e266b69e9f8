using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using GenericFilters = Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
    }
}
