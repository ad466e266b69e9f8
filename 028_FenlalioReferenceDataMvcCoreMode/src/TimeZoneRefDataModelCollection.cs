/*
 * Concrete, serializable collection of time zone models; it adds only a public constructor, so the
 * abstract generated base can be instantiated.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "This is an instantiated class")]
	[Serializable]
    public class TimeZoneRefDataModelCollection : TimeZoneRefDataModelCollectionGenerated
    {
        public TimeZoneRefDataModelCollection()
            : base()
        {
        }
    } // TimeZoneRefDataModelCollection
} // Fenlalio.ReferenceData.Mvc.Core.Models
