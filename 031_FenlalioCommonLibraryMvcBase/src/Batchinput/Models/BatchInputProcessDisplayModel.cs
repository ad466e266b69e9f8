/*
 * Concrete, serializable display-side model types that complete the generated bases: the model, a
 * value node wrapping one model, a collection, a collection of value nodes and a validator. None
 * adds members; the constructors only pass their arguments on to the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    [Serializable]
    public class BatchInputProcessDisplayModel : BatchInputProcessDisplayModelGenerated
    {
        /// <summary>
        /// Both nullable init arguments are passed unchanged to the generated base constructor.
        /// </summary>
        public BatchInputProcessDisplayModel(BatchInputProcessDisplayInitActionEnum? initAction, BatchInputProcessDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class BatchInputProcessDisplayModelValueNode : BatchInputProcessDisplayModelValueNodeGenerated
    {
        public BatchInputProcessDisplayModelValueNode()
        {
        }

        public BatchInputProcessDisplayModelValueNode(BatchInputProcessDisplayModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class BatchInputProcessDisplayModelCollection : BatchInputProcessDisplayModelCollectionGenerated
    {
    }

    [Serializable]
    public class BatchInputProcessDisplayModelValueNodeCollectionValueNode : BatchInputProcessDisplayModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class BatchInputProcessDisplayModelValidator : BatchInputProcessDisplayModelValidatorGenerated
    {
    }
}
