/*
 * Holds a typed collection node of industrial classification entries, built on NodeBase so that
 * the collection sits in the same tree model as the entries it contains.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.Collections;
    
    
    [System.Serializable()]
    public abstract class IndustrialClassificationRefDataModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IndustrialClassificationRefDataModel> {
        /// <summary>
        /// Initialises a new instance of <see cref="IndustrialClassificationRefDataModelCollection"/>.
        /// </summary>
        public IndustrialClassificationRefDataModelCollectionGenerated() : 
                base() {
        }
    }
}
