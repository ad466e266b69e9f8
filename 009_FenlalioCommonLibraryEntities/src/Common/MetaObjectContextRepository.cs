using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region MetaObjectContextRepository

	/// <summary>
	/// The MetaObjectContextRepository is the repository for the MetaObjectContext entity.
	/// </summary>
	public class MetaObjectContextRepository : MetaObjectContextRepositoryGenerated
	{
		#region constructor
		/// <summary>
		/// The database name is passed unchanged to the generated base, which owns the insert,
		/// update, delete and search procedures used for normal operations.
		/// </summary>
		public MetaObjectContextRepository(string databaseName) : base(databaseName) { }
		#endregion
	}

    #endregion
}
#region parameters classes


namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// A class that represents all the search parameters
    /// used to call MetaObjectContextSearch.
    /// </summary>
    public class MetaObjectContextSearchQueryParameters : BaseEntity4Search
    {
	    /// <summary>
	    /// Service provider unique code, for example FENLALIO
	    /// </summary>
	    public System.String CompanyCode { get; set; }
	    /// <summary>
	    /// Meta object context name (must be unique in the certain services scope).
	    /// </summary>
	    public System.String Name { get; set; }
	    /// <summary>
	    /// Object type name the meta object context is created for.
	    /// </summary>
	    public System.String ObjectClassName { get; set; }
	    /// <summary>
	    /// FieldName is a free text filter; when AddJokerCharToTextFields is set, the search passes
	    /// it with wildcard characters added, like the other text fields.
	    /// </summary>
	    public System.String FieldName { get; set; }
	    /// <summary>
	    /// CreateDate left null sends a database null, so the stored procedure decides whether the
	    /// date filter applies.
	    /// </summary>
	    public System.Nullable<System.DateTime> CreateDate { get; set; }
	    /// <summary>
	    /// State is sent as the Int32 value of BaseStateEnum, so reordering or renumbering that
	    /// enum changes which records match.
	    /// </summary>
	    public System.Nullable<Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum> State { get; set; }
	    /// <summary>
	    /// You can overwrite the order with the OrderParam property, and set it to a selected order type.
	    /// </summary>
	    public System.Nullable<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum> OrderParam { get; set; }
	    /// <summary>
	    /// "A string value with all the words to search separated by a single space. All words will be searched in the selected indexed fields in the storage engine. If no word is supplied, no search will be done but only the JOIN's are done. In addition all supplied words will be searched with the OR predicate with each other. A search record matches if at least one word is found in the selected field list.
	    /// However You can use the following operators to influence the behavior of the OR search:
	    /// AND: Use AND if You want all words to match.
	    /// a** : Use a * infront of the searched term to match all occurrences which ends with the searched term.
	    /// *a* : Use 2 * (** infront of and after the searched term to match all occurrences which contains the searched term.
	    /// +/-: Use + to specify that all terms in this field must match, use - for negation
	    /// About the Tolerance parameter the following schema apply:
	    /// Normal Text: As soon as at least one character is supplied we search the word by fuzzy terms. We use the ElasticSearch default fuzzy factor 0.2f.
	    /// Combined Text: As soon as at least one character is supplied we search the word by fuzzy terms. We use the ElasticSearch default fuzzy factor 0.2f
	    /// Code Text: An exact match is only returned if the word is exactly the same (without * or ** in front). Fuzzy terms are none.
	    /// Others are not implemented.""
	    /// </summary>
	    public System.String AllWords2Search { get; set; }
	}
}
#endregion
