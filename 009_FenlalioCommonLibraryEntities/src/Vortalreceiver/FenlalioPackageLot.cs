/*
 * Serializable entity class that inherits all its members from FenlalioPackageLotGenerated and
 * only adds a constructor chaining to the base.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Runtime serialization also requires every base class in the hierarchy to be marked
    /// serializable.
    /// </summary>
    [Serializable()]
    public class FenlalioPackageLot : FenlalioPackageLotGenerated
	{
		#region Constructors, Destructor

		/// <summary>
		/// The parameterless constructor just calls the parent constructor
		/// </summary>
		public FenlalioPackageLot() : base()
		{
		}

        #endregion

      
    }
}
