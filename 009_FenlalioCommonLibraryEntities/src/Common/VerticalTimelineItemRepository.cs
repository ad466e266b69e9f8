/*
 * Item repository that the item's static Repository property builds lazily from the configured
 * database name and initializes before use.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class VerticalTimelineItemRepository : VerticalTimelineItemRepositoryGenerated
    {
        public VerticalTimelineItemRepository(string databaseName)
            : base(databaseName)
        {
        }
	} 
} 
