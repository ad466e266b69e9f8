using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// This class is entity repository for procedures that are working with ResumeDigest entities.
    ///     Functionality is extended in this class
    /// </summary>     
    public class ResumeDigestRepository : ResumeDigestRepositoryGenerated
    {
        #region Constructors
        /// <summary>
        /// Will call default databaseName constructor that is defined in configuration
        /// </summary>
        public ResumeDigestRepository(string databaseName) : base(databaseName) { }

        #endregion
    }
}
