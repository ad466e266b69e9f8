/*
 * Gives digest notification items their unique identifier from a shared counter, keyed by the
 * DigestNotificationItem counter name; all persistence mapping lives in the generated base class.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{	
    using System;     
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
	
    using Fenlalio.CommonLibrary.Caching;	
    using Fenlalio.CommonLibrary.Collections;        
    using Fenlalio.CommonLibrary.Common;            
    using Fenlalio.CommonLibrary.Entities;                                                       
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;    
    using Fenlalio.CommonLibrary.MetaModels;
    
    /// <summary>
    /// Binary serialization of this type also requires the generated base class to be serializable.
    /// </summary>
    [Serializable()]
    public class DigestNotificationItem : DigestNotificationItemGenerated
    {                                                                                                            
        public override string GenerateUniqueIdentifier()
        {
            // Returns whatever the counter yields for this entity's counter name.
            return Counter.NextValue(CounterName.DigestNotificationItem);
        }  
    }		              
}
