using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// 	Class that represents the table InboxItemError for the Repository-Pattern.
	///</summary>
	[Serializable()]
    public class InboxItemError :
        InboxItemErrorGenerated
    {
        #region Constructor
        /// <summary>
        /// Clone builds its copy through this parameterless constructor, so it must stay public and
        /// free of side effects.
        /// </summary>
        public InboxItemError()
		:base()
		{

		}
        #endregion

	}
}
