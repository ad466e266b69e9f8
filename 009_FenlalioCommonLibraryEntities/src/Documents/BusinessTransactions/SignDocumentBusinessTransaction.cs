using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using System.Net.Mail;
using Aspose.Cells;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
}
