namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Implementation.Core;
    using Fenlalio.Receiver.Services.Implementation.Tsaproxy;

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModel : Generated.RFC3161TSAModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModel"/> class.
        /// </summary>
        public RFC3161TSAModel()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValueNode : Generated.RFC3161TSAModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModelValueNode"/> class.
        /// </summary>
        public RFC3161TSAModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public RFC3161TSAModelValueNode(RFC3161TSAModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelCollection : Generated.RFC3161TSAModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModelCollection"/> class.
        /// </summary>
        public RFC3161TSAModelCollection()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValueNodeCollectionValueNode : Generated.RFC3161TSAModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public RFC3161TSAModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model validator.
    /// </summary>
    [Serializable]
    public class RFC3161TSAModelValidator : Generated.RFC3161TSAModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFC3161TSAModelValidator"/> class.
        /// </summary>
        public RFC3161TSAModelValidator()
        {
        }
    }
}
