/*
 * Concrete, serializable form of the generated collection node holding time zone value nodes. It
 * adds only a public parameterless constructor over the protected base one.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "This is an instantiated class")]
    [Serializable]
    public class TimeZoneRefDataModelValueNodeCollectionValueNode : TimeZoneRefDataModelValueNodeCollectionValueNodeGenerated
    {
        public TimeZoneRefDataModelValueNodeCollectionValueNode()
            : base()
        {
        }
    } // TimeZoneRefDataModelValueNodeCollectionValueNode
} // Fenlalio.ReferenceData.Mvc.Core.Models
