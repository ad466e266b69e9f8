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
    /// Model class holding one row of the result set returned when querying the available translations of sentences.
    /// Any required extensions to the model should be added to this class.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryResultSetModel : SentenceGetAvailableTranslationsQueryResultSetModelGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModel()
            : base()
        {
        }
    }


    /// <summary>
    /// Node definition for the model class <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryResultSetModelValueNode : SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelValueNode(SentenceGetAvailableTranslationsQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Class definition for the collection class <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollection"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollection"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollection"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryResultSetModelCollection : SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollection"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelCollection()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for value node collections. The class <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode : SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for validation of the model <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>.
    /// This class is used by the <see cref="NodeBase.Validator"/> property.
    /// It is recommended not inheriting from this class, but add any required validation to the model class.
    /// </summary>
    [Serializable]
    public class SentenceGetAvailableTranslationsQueryResultSetModelValidator : SentenceGetAvailableTranslationsQueryResultSetModelValidatorGenerated
    {
    }
}
