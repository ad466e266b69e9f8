/*
 * Declares the concrete input and output types for the certificate-create transaction. Each is an
 * empty subclass of its generated counterpart, so all their fields come from the generated classes
 * and extra members belong here.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
  public class BusinessCertificateCreateBusinessTransactionOuput : BusinessCertificateCreateBusinessTransactionOuputGenerated
   {      
	}

  public class BusinessCertificateCreateBusinessTransactionInput : BusinessCertificateCreateBusinessTransactionInputGenerated
   {
	}
}
