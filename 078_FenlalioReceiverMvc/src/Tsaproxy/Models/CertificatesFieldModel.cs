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
    public class CertificatesFieldModel : Generated.CertificatesFieldModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModel"/> class.
        /// </summary>
        public CertificatesFieldModel()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class CertificatesFieldModelValueNode : Generated.CertificatesFieldModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModelValueNode"/> class.
        /// </summary>
        public CertificatesFieldModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CertificatesFieldModelValueNode(CertificatesFieldModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class CertificatesFieldModelCollection : Generated.CertificatesFieldModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModelCollection"/> class.
        /// </summary>
        public CertificatesFieldModelCollection()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model.
    /// </summary>
    [Serializable]
    public class CertificatesFieldModelValueNodeCollectionValueNode : Generated.CertificatesFieldModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public CertificatesFieldModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is a user code file and is preserved by the Code Generation Software.
    /// Use this file to add your custom code to the Model validator.
    /// </summary>
    [Serializable]
    public class CertificatesFieldModelValidator : Generated.CertificatesFieldModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesFieldModelValidator"/> class.
        /// </summary>
        public CertificatesFieldModelValidator()
        {
        }
    }
}
