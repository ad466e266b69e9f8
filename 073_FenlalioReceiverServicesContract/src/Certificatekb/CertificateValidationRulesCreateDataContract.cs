using System;
using System.Runtime.Serialization;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    #region CertificateValidationRulesCreate Class
    /// <summary>
    /// Represents an CertificateValidationRulesCreate data contract object.    
    /// </summary>
    [Serializable, DataContract(Name="CertificateValidationRulesCreate", Namespace = "http://www.alnedex.pt/vortalreceiver/Certificatekb")]
    public partial class CertificateValidationRulesCreateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateValidationRulesCreateDataContractGenerated
    {
        
    }

    #endregion

    #region CertificateValidationRulesCUDList
    /// <summary>
    /// Represents an CertificateValidationRulesCreate and CertificateValidationRulesUpdate CUD list data contract object.    
    /// </summary>
    [Serializable, DataContract(Namespace = "http://www.alnedex.pt/vortalreceiver/Certificatekb")]
    public partial class CertificateValidationRulesCUDListDataContract : CUDListDataContract<CertificateValidationRulesCreateDataContract, CertificateValidationRulesUpdateDataContract>
    {
    }
    #endregion

}
