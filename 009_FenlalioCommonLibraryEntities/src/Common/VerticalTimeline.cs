/*
 * Concrete, serializable timeline entity that VerticalTimelineRepository loads, saves and deletes
 * through the dbo.VerticalTimeline stored procedures.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class VerticalTimeline: VerticalTimelineGenerated
    {
        public VerticalTimeline() : base() {}    
    }
}
