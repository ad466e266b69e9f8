/*
 * Concrete timeline item that the generated base creates when cloning and persists through
 * VerticalTimelineItemRepository.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class VerticalTimelineItem : VerticalTimelineItemGenerated
    {
        public VerticalTimelineItem()
            : base()
        {
        }
	} 
} 
