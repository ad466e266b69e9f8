/*
 * TimeZoneRefData fills in the IReferenceData contract with explicit interface members that
 * forward to the class's own Equals and Clone overloads. Callers using IReferenceData get the same
 * behaviour as calling them directly.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
	[Serializable]
	public class TimeZoneRefData : TimeZoneRefDataGenerated, IReferenceData, IBaseEntity, IEntity
	{
		public TimeZoneRefData()
		{
		}

		bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			// The two-argument form passes a null comparison handler. The cast to TimeZoneRefData
			// throws InvalidCastException if another IReferenceData type is passed.
			return Equals((TimeZoneRefData)other, compareOptionsList, (BaseEntityComparisonOptionsShouldCompareObjectsHandler)null);
		}

		bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			return Equals((TimeZoneRefData)other, compareOptionsList, compareHandler);
		}

		/// <summary>
		/// The result of Clone is returned as IReferenceData.
		/// </summary>
		IReferenceData IReferenceData.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

		IReferenceData IReferenceData.Clone(EntityCloneConfiguration configuration)
		{
			return Clone(configuration);
		}
	}
}
