/*
 * Wraps a single time zone model as a tree value node. The two constructors only forward to the
 * generated base, one empty and one holding the given model.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "This is an instantiated class")]
    [Serializable]
    public class TimeZoneRefDataModelValueNode : TimeZoneRefDataModelValueNodeGenerated
    {
        public TimeZoneRefDataModelValueNode()
            : base()
        {
        }

        public TimeZoneRefDataModelValueNode(TimeZoneRefDataModel value)
            : base(value)
        {
        }
    } // TimeZoneRefDataModelValueNode
} // Fenlalio.ReferenceData.Mvc.Core.Models
