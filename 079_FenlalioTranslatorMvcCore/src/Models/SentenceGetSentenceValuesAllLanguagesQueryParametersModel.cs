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
    /// Model class holding the parameters of the query returning the values of a sentence in all languages.
    /// Any required extensions to the model should be added to this class.
    /// </summary>
    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersModel : SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModel()
            : base()
        {
        }
    }


    /// <summary>
    /// Node definition for the model class <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/> model.
    /// </summary>
    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode : SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode(SentenceGetSentenceValuesAllLanguagesQueryParametersModel value)
            : base(value)
        {
        }
    }
}
