/*
 * Defines the serializable search-parameters entity, which declares no members of its own beyond a
 * parameterless constructor and takes all its data from its base class.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	/// <summary>
	/// The attribute applies to this type only, so the base class must also be serializable for
	/// instances to serialize.
	/// </summary>
	[Serializable]
	public class GlobalSearchParameters: GlobalSearchParametersGenerated
	{
        ///<summary>
        /// Object constructor
        ///</summary>
		public GlobalSearchParameters()
		{
		}
    }
}
