using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Collections;


namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
	/// Entity Table Value.
	/// </summary>
    public partial class MessageTemplateDeleteTable : DeleteTable
    {
        #region Constructors
        /// <summary>
		/// Creates a Table Value from a list. 
		/// </summary>
		/// <param name="items">The list of items to be deleted.</param>
		public MessageTemplateDeleteTable(IEnumerable<Int64> items)
				: base(items)
		{}

        #endregion

    }
}
