/*
 * Concrete, serializable classes that complete the abstract generated bases for the dynamic page
 * model: the model itself, a value node wrapping one model, a collection of models, a value node
 * over a collection of wrapped models, and its validator. Each class only forwards its constructor
 * to the generated base, so child nodes, cloning, dirty tracking and validation all come from
 * those bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models{
[Serializable]
public class DynamicPageModel : DynamicPageModelGenerated {
public DynamicPageModel() : base() {}
}

[Serializable]
public class DynamicPageModelValueNode : DynamicPageModelValueNodeGenerated {
public DynamicPageModelValueNode() : base() {}
public DynamicPageModelValueNode(DynamicPageModel value):base(value){}
}

[Serializable]
public class DynamicPageModelCollection : DynamicPageModelCollectionGenerated {
public DynamicPageModelCollection() : base() {}
}

[Serializable]
public class DynamicPageModelValueNodeCollectionValueNode : DynamicPageModelValueNodeCollectionValueNodeGenerated {
public DynamicPageModelValueNodeCollectionValueNode() : base() {}
}

[Serializable]
public class DynamicPageModelValidator : DynamicPageModelValidatorGenerated {
public DynamicPageModelValidator() : base() {}
}
}
