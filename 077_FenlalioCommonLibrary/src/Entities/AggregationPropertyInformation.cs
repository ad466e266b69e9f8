using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary> 
    /// Information about an aggregation property. 
    /// </summary> 
    public class AggregationPropertyInformation
    {
        /// <summary> Name of the property. </summary>
        public string PropertyName { get; set; }

        /// <summary> Namespace of the property. </summary>
        public string Namespace { get; set; }

        /// <summary> Entity ID of the property. </summary>
        public Int64? EntityId { get; set; }
    }
}
