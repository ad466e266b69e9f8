/*
 * Gives concrete forms of the generated job log search parameter types: the parameters model, its
 * value node, the collection, the collection value node and the validator. None adds members. The
 * model inherits its four parameter nodes, dirty tracking and validator setup from the generated
 * base, and the value node exposes both constructors of its base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    /// <summary>
    /// Represents the parameters of job log search query.
    /// </summary>
    [Serializable]
    public class JobLogSearchQueryQueryParametersModel : JobLogSearchQueryQueryParametersModelGenerated
    {
        public JobLogSearchQueryQueryParametersModel() { }
    }
    [Serializable]
    public class JobLogSearchQueryQueryParametersModelValueNode : JobLogSearchQueryQueryParametersModelValueNodeGenerated
    {
        public JobLogSearchQueryQueryParametersModelValueNode() { }
        public JobLogSearchQueryQueryParametersModelValueNode(JobLogSearchQueryQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public class JobLogSearchQueryQueryParametersModelCollection : JobLogSearchQueryQueryParametersModelCollectionGenerated { }
    [Serializable]
    public class JobLogSearchQueryQueryParametersModelValueNodeCollectionValueNode : JobLogSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated { }
    /// <summary>
    /// The generated model constructor instantiates this class, so a rule added here by overriding
    /// OnValidate would apply to every new parameters model.
    /// </summary>
    [Serializable]
    public class JobLogSearchQueryQueryParametersModelValidator : JobLogSearchQueryQueryParametersModelValidatorGenerated { }
}
