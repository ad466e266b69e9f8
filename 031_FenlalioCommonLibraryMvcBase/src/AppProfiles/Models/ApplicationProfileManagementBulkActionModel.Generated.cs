/*
 * Declares the editable halves of the node classes for the application profile bulk action model:
 * the model, a value node that wraps it, a collection node, a collection value node and a
 * validator. Each class only passes construction through to its matching base class and adds no
 * state or behaviour. The abstract collection value node base at the end ties the bulk action
 * value node and model together as the two type arguments of MVCModelValueNodeCollectionBase.
 * Behaviour of the model tree, such as child nodes, dirty tracking and validation rules, is
 * inherited.
 */
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using NW = Fenlalio.CommonLibrary.Common;
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using ApplicationProfileManagementBulkActionModelGenerated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileManagementBulkActionModelGenerated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable()]
	//<summary>This class represents a model of the existing status for the bulk action</summary>
    public partial class ApplicationProfileManagementBulkActionModel : ApplicationProfileManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Both nullable arguments are forwarded unchanged to the base constructor, so callers may
        /// pass null for either and the base decides how that case is handled.
        /// </summary>
        public ApplicationProfileManagementBulkActionModel(ApplicationProfileManagementBulkActionInitActionEnum? initAction, ApplicationProfileManagementBulkActionPerspectiveEnum? initPerspective)
            : base(initAction,initPerspective)
        {
        }

    }

    [Serializable()]
	//<summary>Instantiate this class to obtain a node of type ApplicationProfileManagementBulkActionModelValueNode</summary>
    public partial class ApplicationProfileManagementBulkActionModelValueNode : ApplicationProfileManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the value node without a model; the overload below is the one that supplies a
        /// model instance to the base.
        /// </summary>
        public ApplicationProfileManagementBulkActionModelValueNode(){}
        /// <summary>
        /// Hands the given model to the base value node constructor, which is where the wrapped
        /// value is stored.
        /// </summary>
        public ApplicationProfileManagementBulkActionModelValueNode(ApplicationProfileManagementBulkActionModel value) : base(value){}
    }

    [Serializable()]
	//<summary>Instantiate this class to obtain a node of type ApplicationProfileManagementBulkActionModelCollection</summary>
    public partial class ApplicationProfileManagementBulkActionModelCollection : ApplicationProfileManagementBulkActionModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the base collection node, so a new instance starts in whatever state
        /// that base gives it.
        /// </summary>
        public ApplicationProfileManagementBulkActionModelCollection(){}
    }

    [Serializable()]
	//<summary>This node represents a node of type ApplicationProfileManagementBulkActionModelValueNode used in the collection ApplicationProfileManagementBulkActionModelValueNodeCollection</summary>
    public partial class ApplicationProfileManagementBulkActionModelValueNodeCollectionValueNode : ApplicationProfileManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The element and model types of this collection come from the generic arguments of its
        /// abstract base declared further down.
        /// </summary>
        public ApplicationProfileManagementBulkActionModelValueNodeCollectionValueNode(){}
    }

    [Serializable()]
	//<summary>This node validates all child nodes</summary>
    public partial class ApplicationProfileManagementBulkActionModelValidator : ApplicationProfileManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Any validation of child nodes happens in the base validator; this constructor adds no
        /// checks.
        /// </summary>
        public ApplicationProfileManagementBulkActionModelValidator() { }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    //<summary>This class represents a collection (list) of existing status for the bulk action</summary>
    [Serializable()]
    public abstract partial class ApplicationProfileManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ApplicationProfileManagementBulkActionModelValueNode,ApplicationProfileManagementBulkActionModel>
    {
    }

}
