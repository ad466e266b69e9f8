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
    public class Test_TabModel : Generated.Test_TabModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModel"/> class.
        /// </summary>
        public Test_TabModel(Test_TabInitActionEnum? initAction, Test_TabPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class Test_TabModelValueNode : Generated.Test_TabModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelValueNode"/> class.
        /// </summary>
        public Test_TabModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public Test_TabModelValueNode(Test_TabModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class Test_TabModelCollection : Generated.Test_TabModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelCollection"/> class.
        /// </summary>
        public Test_TabModelCollection()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class Test_TabModelValueNodeCollectionValueNode : Generated.Test_TabModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public Test_TabModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model validator.
    /// </summary>
    [Serializable]
    public class Test_TabModelValidator : Generated.Test_TabModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelValidator"/> class.
        /// </summary>
        public Test_TabModelValidator()
        {
        }
    }
}
