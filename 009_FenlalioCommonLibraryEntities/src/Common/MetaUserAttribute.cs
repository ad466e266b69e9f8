/*
 * Declares the serializable MetaUserAttribute entity, which inherits all its members from
 * MetaUserAttributeGenerated; the repository and the insert and update tables work on it.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	public class MetaUserAttribute : MetaUserAttributeGenerated
	{
	}
}
