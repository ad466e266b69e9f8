/*
 * Declares the concrete, serializable item-parameter types used in place of their generated bases:
 * the model, a value node wrapping one model, a model collection, a value node holding a
 * collection of value nodes, and a validator. Each class only inherits its generated counterpart.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class DynamicItemParameterModel : DynamicItemParameterModelGenerated
    {


    }//Class_End


    [Serializable]
    public class DynamicItemParameterModelValueNode : DynamicItemParameterModelValueNodeGenerated
    {
        public DynamicItemParameterModelValueNode() : base() { }
        /// <summary>
        /// Passes the wrapped model to the base, so a node can be built around an existing model
        /// instead of starting empty.
        /// </summary>
        public DynamicItemParameterModelValueNode(DynamicItemParameterModel value) : base(value) { }

    }//Class_End

    [Serializable]
    public class DynamicItemParameterModelCollection : DynamicItemParameterModelCollectionGenerated
    {


    }//Class_End


    [Serializable]
    public class DynamicItemParameterModelValueNodeCollectionValueNode : DynamicItemParameterModelValueNodeCollectionValueNodeGenerated
    {


    }//Class_End

    [Serializable]
    public class DynamicItemParameterModelValidator : DynamicItemParameterModelValidatorGenerated
    {


    }//Class_End
}//Namespace_End
