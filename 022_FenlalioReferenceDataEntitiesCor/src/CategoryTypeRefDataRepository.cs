using System.Xml.Serialization;
using System.Security;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Repository implementation for CategoryTypeRefData
    /// </summary>
    public class CategoryTypeRefDataRepository : CategoryTypeRefDataRepositoryGenerated
    {
    
        ///<summary>
        /// Constructor
        /// </summary>
        public CategoryTypeRefDataRepository(string databaseName): base(databaseName)
        {   
            
        }       
        
    }
}
