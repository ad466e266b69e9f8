/*
 * Serializable location entity that extends its generated base and overrides the parent location
 * with a plain auto-property.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
	#region namespaces

	using System;

	#endregion

	[Serializable]
	public class LocationRefData : LocationRefDataGenerated
	{
		public override LocationRefData ParentLocation { get; set; }

		public LocationRefData()
		{
		}

		#region Custom


		#endregion
	}
}
