/*
 * Concrete entity whose generated base holds the fields, persistence and serialization, and Clone
 * in that base builds copies through this class's constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class HorizontalTimelineItem : HorizontalTimelineItemGenerated
    {
        public HorizontalTimelineItem()
        {

        }

    }
}
