using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Schema;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentAlternateUploadModelBusinessTransactionInput : InitDocumentAlternateUploadModelBusinessTransactionInputGenerated
    {

    }

}
