using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Class used internaly in the serialization process to support serialization maps.
    /// </summary>
    public class BaseEntityToSerialize
    {
        /// <summary>
        /// BaseEntity to be serialized.
        /// </summary>
        public BaseEntity Entity { get; set; }
        /// <summary>
        /// Path used in the serialization map.
        /// </summary>
        public String Path { get; set; }
        /// <summary>
        /// Key of the column to serialize in the serializationmap
        /// </summary>
        public String Key { get; set; }
        /// <summary>
        /// Indicates if this BaseEntity was already exported
        /// </summary>
        public Boolean Exported { get; set; }
    }
}
