using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Model class holding the parameters of the query returning the available translations of sentences.
    /// Any required extensions to the model should be added to this class.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryParametersModel : SentenceGetAvailableTranslationsQueryParametersModelGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModel()
            : base()
        {
        }
    }


    /// <summary>
    /// Node definition for the model class <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryParametersModelValueNode : SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelValueNode(SentenceGetAvailableTranslationsQueryParametersModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Class definition for the collection class <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollection"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollection"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollection"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryParametersModelCollection : SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollection"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelCollection()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for value node collections. The class <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNode"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNode : SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for validation of the model <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>.
    /// This class is used by the <see cref="NodeBase.Validator"/> property.
    /// It is recommended not inheriting from this class, but add any required validation to the model class.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryParametersModelValidator : SentenceGetAvailableTranslationsQueryParametersModelValidatorGenerated
    {
    }
}
