using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Exceptions;
using Fenlalio.CommonLibrary.DataAccess.DataLayer;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Mock.Domain.Entity.Common;
using Fenlalio.CommonLibrary.Entities.Support;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntityCache;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.ObjectEvents;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.DataAccess.ObjectSets;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using AlneDex.Community.Document.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
using AlneDex.Community.Tendering.Client;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.KeyLocations;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.BatchInput;
using Fenlalio.CommonLibrary.Common.PDFSigner;
using Fenlalio.CommonLibrary.Common.Configuration;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Schema;
using AlneDex.Services.Community.Contracts.SupportData;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentAlternateUploadModelBusinessTransactionInput : InitDocumentAlternateUploadModelBusinessTransactionInputGenerated
    {

    }

}
