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
    /// Node definition for the model class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode : SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode(SentenceGetAllByLanguageAndGroupQueryParametersModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Class definition for the collection class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollection"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollection"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollection"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryParametersModelCollection : SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollection"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelCollection()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for value node collections. The class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNode"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNode : SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for validation of the model <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>.
    /// This class is used by the <see cref="NodeBase.Validator"/> property.
    /// It is recommended not inheriting from this class, but add any required validation to the model class.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryParametersModelValidator : SentenceGetAllByLanguageAndGroupQueryParametersModelValidatorGenerated
    {
    }
}
