using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    /// <summary>
    ///  Data contract for an update request over a 'Group' object.
    /// </summary>
    /// <iisModule>Alerts</iisModule>
    /// <iisService>AlertGroupUpdate</iisService>
    [Serializable()]
    [DataContract(Name = "AlertGroupUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
    public class AlertGroupUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertGroupUpdateDataContractGenerated
    {
    }
}
