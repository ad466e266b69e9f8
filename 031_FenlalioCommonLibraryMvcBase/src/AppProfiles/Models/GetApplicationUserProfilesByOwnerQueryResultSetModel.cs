/*
 * Concrete, serializable classes over the generated bases for the owner query result row: the row
 * model, its value node, a collection, a collection value node and the validator, each of which
 * only forwards its constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models{
[Serializable]
public class GetApplicationUserProfilesByOwnerQueryResultSetModel : GetApplicationUserProfilesByOwnerQueryResultSetModelGenerated {
/// <summary>
/// Building a row runs the generated constructor, which creates all seven child nodes and attaches
/// the validator.
/// </summary>
public GetApplicationUserProfilesByOwnerQueryResultSetModel() : base() {}
}

[Serializable]
public class GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode : GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeGenerated {
public GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode() : base() {}
/// <summary>
/// Wraps an existing row by passing it to the generated base.
/// </summary>
public GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode(GetApplicationUserProfilesByOwnerQueryResultSetModel value):base(value){}
}

[Serializable]
public class GetApplicationUserProfilesByOwnerQueryResultSetModelCollection : GetApplicationUserProfilesByOwnerQueryResultSetModelCollectionGenerated {
public GetApplicationUserProfilesByOwnerQueryResultSetModelCollection() : base() {}
}

[Serializable]
public class GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeCollectionValueNode : GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeCollectionValueNodeGenerated {
public GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeCollectionValueNode() : base() {}
}

[Serializable]
public class GetApplicationUserProfilesByOwnerQueryResultSetModelValidator : GetApplicationUserProfilesByOwnerQueryResultSetModelValidatorGenerated {
/// <summary>
/// Adds no rules of its own, so validation uses the generated OnValidate.
/// </summary>
public GetApplicationUserProfilesByOwnerQueryResultSetModelValidator() : base() {}
}
}
