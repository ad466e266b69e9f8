using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Node definition for the model class <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated : NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
