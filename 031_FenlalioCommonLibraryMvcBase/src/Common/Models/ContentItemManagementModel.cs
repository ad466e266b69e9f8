/*
 * Partial classes here add hand-written constructors on top of the generated content item
 * management model, its value-node wrapper, collections and validator. The model constructor
 * forwards both arguments to the generated base. That base stores them, builds the search, paging,
 * folder and custom-query child nodes, registers each as a child and attaches the validator. The
 * model reports dirty when it or any of those children is dirty.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Newtonsoft.Json;
    using System;
    using System.Xml.Serialization;


    [Serializable()]
    public partial class ContentItemManagementModel : ContentItemManagementModelGenerated
    {
        /// <summary>
        /// A null initAction makes InitAction resolve to Index on its first read. A null
        /// initPerspective makes CurrentPerspective return Default.
        /// </summary>
        public ContentItemManagementModel(ContentItemManagementInitActionEnum? initAction, ContentItemManagementPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable()]
    public partial class ContentItemManagementModelValueNode : ContentItemManagementModelValueNodeGenerated
    {
        public ContentItemManagementModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the given management model to the generated wrapper base, which holds it as this
        /// node's value.
        /// </summary>
        public ContentItemManagementModelValueNode(ContentItemManagementModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable()]
    public partial class ContentItemManagementModelCollection : ContentItemManagementModelCollectionGenerated
    {
    }
    
    [Serializable()]
    public partial class ContentItemManagementModelValueNodeCollectionValueNode : ContentItemManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable()]
    public partial class ContentItemManagementModelValidator : ContentItemManagementModelValidatorGenerated
    {
    }
}
