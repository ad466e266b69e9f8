/*
 * Declares the serializable category reference-data entity. It adds no members of its own to
 * CategoryRefDataGenerated; its parameterless constructor only runs the base constructor.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// Reference data entity for ReferenceData Service
	/// </summary>
	[Serializable]
	public class CategoryRefData : CategoryRefDataGenerated
	{
		public CategoryRefData() : base()
		{
		}

	}
}
