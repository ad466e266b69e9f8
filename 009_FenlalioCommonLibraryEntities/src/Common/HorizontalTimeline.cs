/*
 * Serializable entity that adds only a public parameterless constructor to its generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class HorizontalTimeline : HorizontalTimelineGenerated
    {
        public HorizontalTimeline()
        {

        }
    }
}
