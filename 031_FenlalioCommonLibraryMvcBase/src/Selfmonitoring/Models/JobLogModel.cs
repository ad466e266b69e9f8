/*
 * Supplies the concrete, non-abstract job log types built from the generated bases: the model, its
 * value node, the collection, the collection value node and the validator. They add no members, so
 * all behaviour comes from the generated classes, and new rules can be added here.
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
    [Serializable]
    public class JobLogModel : JobLogModelGenerated
    {
        public JobLogModel() { }
    }
    [Serializable]
    public class JobLogModelValueNode : JobLogModelValueNodeGenerated
    {
        public JobLogModelValueNode() { }
        public JobLogModelValueNode(JobLogModel value) : base(value) { }
    }
    [Serializable]
    public class JobLogModelCollection : JobLogModelCollectionGenerated { }
    [Serializable]
    public class JobLogModelValueNodeCollectionValueNode : JobLogModelValueNodeCollectionValueNodeGenerated { }
    [Serializable]
    public class JobLogModelValidator : JobLogModelValidatorGenerated { }
}
