/*
 * Concrete classes for menu configuration elements. MenuConfigurationElementModel is the type the
 * generated Clone instantiates. MenuConfigurationElementModelValueNodeCollectionValueNode is the
 * type of ChildElements, whose add and remove events set each child's ParentElementId.
 * MenuConfigurationElementModelValidator is the validator attached in the generated constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class MenuConfigurationElementModel : MenuConfigurationElementModelGenerated
    {

        #region Constructors

        public MenuConfigurationElementModel() : base()
        {
        }
        #endregion
    }

    [Serializable]
    public class MenuConfigurationElementModelValueNode : MenuConfigurationElementModelValueNodeGenerated
    {
        #region Constructors

        public MenuConfigurationElementModelValueNode() : base()
        { }

        /// <summary>
        /// Used by Clone to wrap each cloned child before it is added to the copy's collection.
        /// </summary>
        public MenuConfigurationElementModelValueNode(MenuConfigurationElementModel value) : base(value) {}

        #endregion
    }

    [Serializable]
    public class MenuConfigurationElementModelCollection : MenuConfigurationElementModelCollectionGenerated
    {
        #region Constructors

        public MenuConfigurationElementModelCollection() : base()
        { }
        #endregion
    }

    [Serializable]
    public class MenuConfigurationElementModelValueNodeCollectionValueNode : MenuConfigurationElementModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Created by the element's generated constructor as its ChildElements holder.
        /// </summary>
        public MenuConfigurationElementModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }

    [Serializable]
    public class MenuConfigurationElementModelValidator : MenuConfigurationElementModelValidatorGenerated
    {
        #region Constructors

        public MenuConfigurationElementModelValidator() : base()
        { }

        #endregion
    }
}
