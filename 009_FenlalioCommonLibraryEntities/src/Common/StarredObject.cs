namespace Fenlalio.CommonLibrary.Entities.Common {
    using System;
    
    
    /// <summary>
    /// There are no comments for Fenlalio.CommonLibrary.Entities.Common.StarredObject in the schema.
    /// </summary>
    [global::System.Serializable()]
    public class StarredObject : StarredObjectGenerated {
        
        /// <summary>
        /// The concrete type the generated base casts itself to and creates in Clone, so it must
        /// keep a public parameterless constructor.
        /// </summary>
        public StarredObject() {
        }
    }
}
