/*
 * Concrete serializable entity with an empty body, so all its fields and behaviour come from
 * PlatformResourceMetaActionGenerated.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class PlatformResourceMetaAction : PlatformResourceMetaActionGenerated
    {

    }
}
