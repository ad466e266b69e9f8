/*
 * Concrete timeline repository whose generated base supplies the insert, update and delete
 * procedure names plus the GetById and GetAll queries.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class HorizontalTimelineRepository : HorizontalTimelineRepositoryGenerated
    {
        #region Constructors
        public HorizontalTimelineRepository(string databaseName): base(databaseName) {}
        #endregion
    }
}
