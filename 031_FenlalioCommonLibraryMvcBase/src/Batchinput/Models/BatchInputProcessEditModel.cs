/*
 * Concrete, serializable edit-side model types built on generated bases, with one change in
 * behavior. The edit model overrides FillRequiredModelAttributes so that, after the base fills its
 * required flags, the batch input process name is marked required. The value node, collection,
 * value-node collection and validator add nothing to their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary />
    [Serializable]
    public class BatchInputProcessEditModel : BatchInputProcessEditModelGenerated
    {
        /// <summary />
        public BatchInputProcessEditModel(BatchInputProcessEditInitActionEnum? initAction, BatchInputProcessEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        /// <summary />
        public override void FillRequiredModelAttributes()
        {
            // The base runs first, so the assignment below replaces any flag the base set on the
            // name.
            base.FillRequiredModelAttributes();
            // The delegate is evaluated when read and returns true every time, so the name stays
            // required whatever the rest of the model holds.
            BatchInputProcess.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessEditModelValueNode : BatchInputProcessEditModelValueNodeGenerated
    {
        /// <summary />
        public BatchInputProcessEditModelValueNode()
        {
        }

        /// <summary />
        public BatchInputProcessEditModelValueNode(BatchInputProcessEditModel value) : base(value)
        {
        }
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessEditModelCollection : BatchInputProcessEditModelCollectionGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessEditModelValueNodeCollectionValueNode : BatchInputProcessEditModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessEditModelValidator : BatchInputProcessEditModelValidatorGenerated
    {
    }
}
