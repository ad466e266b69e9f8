/*
 * Concrete, serializable validator whose rules all come from the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
    using System;
    
    
    [System.Serializable()]
    public class MetaObjectContextModelValidator : Generated.MetaObjectContextModelValidatorGenerated {
        
        public MetaObjectContextModelValidator() : 
                base() {
        }
    }
}
