/*
 * Timeline repository whose generated base maps saves, deletes and lookups to dbo.VerticalTimeline
 * stored procedures.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class VerticalTimelineRepository : VerticalTimelineRepositoryGenerated
    {
        public VerticalTimelineRepository(string databaseName)
            : base(databaseName)
        {
        }
	} 
} 
