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
    /// Model class holding one row of the result set returned when querying sentences by language and group.
    /// Any required extensions to the model should be added to this class.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetModel : SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModel()
            : base()
        {
        }
    }


    /// <summary>
    /// Node definition for the model class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode : SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode(SentenceGetAllByLanguageAndGroupQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Class definition for the collection class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection : SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelCollection()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for value node collections. The class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode : SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }


    /// <summary>
    /// Class definition for validation of the model <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>.
    /// This class is used by the <see cref="NodeBase.Validator"/> property.
    /// It is recommended not inheriting from this class, but add any required validation to the model class.
    /// </summary>
    [Serializable]
    public class SentenceGetAllByLanguageAndGroupQueryResultSetModelValidator : SentenceGetAllByLanguageAndGroupQueryResultSetModelValidatorGenerated
    {
    }
}
