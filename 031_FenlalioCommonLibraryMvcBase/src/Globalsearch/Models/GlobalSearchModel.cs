/*
 * Concrete global search model: it passes the initial action and perspective, either of which may
 * be null, to the generated base. It also exposes six public string constants whose values spell
 * out their own PascalCase names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    /// <summary>
    /// Represents the presentation layer model for the Globalsearch application.
    /// </summary>
    /// <remarks>
    /// Generated from ViewModel: GlobalSearchModel
    /// </remarks>
    [Serializable()]
    public class GlobalSearchModel : Generated.GlobalSearchModelGenerated {

        /// <summary>
        /// Being const, these values are compiled into every assembly that uses them, so changing
        /// one means rebuilding those callers.
        /// </summary>
        public const string ALL_WORDS_2_SEARCH = "AllWords2Search";

        public const string EXACT_WORDING_OR_PHRASE = "ExactWordingOrPhrase";

        public const string ONE_OR_MORE_WORDS_2_SEARCH = "OneOrMoreWords2Search";

        public const string WORDS_TO_EXCLUDE_2_SEARCH = "WordsToExclude2Search";

        public const string SCOPE_2_SEARCH = "Scope2Search";

        public const string MARKETS_2_SEARCH = "Markets2Search";

		#region Custom Methods

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModel"/> class.
        /// </summary>
        public GlobalSearchModel(GlobalSearchInitActionEnum? initAction, GlobalSearchPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

    }
}
