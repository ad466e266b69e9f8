/*
 * Concrete public types for the quick access area model: the entity, its value node wrapper, its
 * collection node, the collection value node and the validator. Each one only forwards its
 * constructor to its abstract base, so the behavior lives in the Generated classes.
 * QuickAccessAreaModelGenerated's constructor creates QuickAccessAreaModelValidator, and its Clone
 * creates QuickAccessAreaModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class QuickAccessAreaModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.QuickAccessAreaModelGenerated
    {
        #region Constructors 

        /// <summary>
        /// Parameterless construction runs the base constructor, which creates and registers all
        /// seven child nodes.
        /// </summary>
        public QuickAccessAreaModel():base()
        {
        }
        #endregion

    }

    [Serializable]
    public class QuickAccessAreaModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.QuickAccessAreaModelValueNodeGenerated
    {
        #region Constructors 

        public QuickAccessAreaModelValueNode() : base() { }

        public QuickAccessAreaModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.QuickAccessAreaModel value): base(value) { }
        #endregion

    }

    [Serializable]
    public class QuickAccessAreaModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.QuickAccessAreaModelCollectionGenerated
    {
        #region Constructors 

        /// <summary>
        /// Exposes the protected base constructor publicly.
        /// </summary>
        public QuickAccessAreaModelCollection() : base()
        {
        }
        #endregion

    }

    [Serializable]
    public class QuickAccessAreaModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.QuickAccessAreaModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors 

        public QuickAccessAreaModelValueNodeCollectionValueNode() : base() { }
        #endregion

    }
        #region QuickAccessAreaModelValidator 

        /// <summary>
        /// Inherits an OnValidate that accepts every model. Any rule added here applies to every
        /// QuickAccessAreaModel, because the base entity constructor installs this class.
        /// </summary>
        [Serializable]
        public class QuickAccessAreaModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.QuickAccessAreaModelValidatorGenerated
        {
            #region Constructors 
            public QuickAccessAreaModelValidator() : base()
            {
            }
            #endregion

        }

    #endregion

}
