/*
 * Serializable entity for industrial classification reference data; it declares no members beyond
 * a constructor, so its fields and behaviour come from IndustrialClassificationRefDataGenerated.
 */
using System;
using System.Transactions;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;
using System.CodeDom.Compiler;

namespace Fenlalio.ReferenceData.Entities.Core
{
	#region Entity
	
	/// <summary>
	/// Entity type IndustrialClassificationRefData.
	/// </summary>
	[Serializable]
	public class IndustrialClassificationRefData : IndustrialClassificationRefDataGenerated
    {
        /// <summary>
        /// Empty constructor that only runs the base constructor and gives the type a public
        /// no-argument way to be created.
        /// </summary>
        public IndustrialClassificationRefData()
        {

        }
    }
    #endregion
}
