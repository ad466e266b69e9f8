/*
 * Concrete serializable entity type with an empty body, so its fields, persistence and
 * serialization all come from the generated base class.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core 
{
    [global::System.Serializable]
    public class ReferenceDataVersion : ReferenceDataVersionGenerated
    {
    }
}
