/*
 * Serializable point-activity entity that the repository inserts, updates, deletes and loads by
 * id.
 */
using System;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class PointActivityDetail : PointActivityDetailGenerated
    {
    }
}
