using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /// <summary>
    ///  class SystemObject.
    /// </summary>
    [Serializable]
    public class SystemObject : SystemObjectGenerated
    {
	#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemObject"/> class.
        /// </summary>
        public SystemObject() : base()
        {
        }
        #endregion      
    }
}
