/*
 * Concrete repository; procedure names, parameter binding and queries all come from the generated
 * base.
 */
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// The entity's Repository getter builds this with the CommonDataBaseName app setting, then
    /// calls Initialize before use.
    /// </summary>
    public class MenuConfigurationOwnerRepository : MenuConfigurationOwnerRepositoryGenerated
    {
        #region Constructors

        public MenuConfigurationOwnerRepository(string databaseName)
            : base(databaseName)
        {
        }
        
        #endregion
    }
}
