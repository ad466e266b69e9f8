using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// This class is entity repository for procedures that are working with SMSMessage entities.
    ///     Functionality is extended in this class
    /// </summary>     
    public class SMSMessageRepository : SMSMessageRepositoryGenerated
    {
        #region Constructors
        /// <summary>
        /// Will call defatult databaseName constructor that is defined in configuration
        /// </summary>
        public SMSMessageRepository(string databaseName) : base(databaseName) { }

        #endregion

    }
}
