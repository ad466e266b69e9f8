using System;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// This object represents the properties and methods of a ReferenceDataManager.
    /// </summary>
    [Serializable]
	public class ReferenceDataManager : ReferenceDataManagerGenerated
	{
	    /// <summary>
	    /// Sets up only the base state; Id, VersionNumber and new-marking are assigned by callers
	    /// such as Clone.
	    /// </summary>
	    public ReferenceDataManager() : base()
	    {
	    }
	}
}
