/*
 * Concrete timeline-item repository whose generated base names the insert, update and delete
 * procedures and runs the GetById and GetAll lookups.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class HorizontalTimelineItemRepository : HorizontalTimelineItemRepositoryGenerated
    {
        #region Constructors
        /// <summary>
        /// The entity's static Repository property creates this with the CommonDataBaseName app
        /// setting, then calls Initialize.
        /// </summary>
        public HorizontalTimelineItemRepository(string databaseName): base(databaseName) {}
        #endregion
    }
}
