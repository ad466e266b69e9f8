/*
 * Converts batch input data contracts into the separate create and update shapes that a CUD
 * request sends. For each of four entity types there is an overload pair. One overload maps a
 * single contract field by field. The other maps a CustomList by calling the single-item overload
 * for each element and wrapping the results in a CustomListDataContract. Create mappings copy the
 * entity's business fields, Id and InternalUID; update mappings copy the same fields plus
 * VersionNumber. A null item maps to null, and a null or empty list maps to null rather than to an
 * empty wrapper.
 */
#region using statements
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
#endregion

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    /// <summary>
    /// Stateless, and no field is validated or looked up. All overloads are static and share names,
    /// so the argument's static type selects which entity is mapped.
    /// </summary>
    public static class BatchinputServiceContractsAdapter
    {
        #region ParameterDataContract

		/// <summary>
		/// Returns null for null input. Otherwise it returns a new create contract with
		/// InternalUID, Name, Value, Id and the permitted-values id copied, but without
		/// VersionNumber, which only the update mapping copies.
		/// </summary>
		public static ParameterCreateDataContract TransformToCreateAttributeGroup(ParameterDataContract ent)
		{
			ParameterCreateDataContract entCreate = null;
			if (ent != null)
			{
				entCreate = new ParameterCreateDataContract();
				#region entity properties
				if (ent != null)
				{
					entCreate.InternalUID = ent.InternalUID;
				}
                entCreate.Name = ent.Name;
                entCreate.Value = ent.Value;
                entCreate.Id = ent.Id;
                entCreate.BatchInputProcessParameterPermittedValuesId = ent.BatchInputProcessParameterPermittedValuesId;
				#endregion
			}
			// Null when ent was null; otherwise a fully filled contract, never a partial one.
			return entCreate;
		}

		/// <summary>
		/// Returns null when the list is null or has zero items, so callers must treat null as no
		/// entities. For a list of three where the second element is null, Items holds three
		/// entries with null at index 1, in source order.
		/// </summary>
		public static CustomListDataContract<ParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<ParameterDataContract> ents)
		{
			CustomListDataContract<ParameterCreateDataContract> entsCreate = null;
			if (ents != null && ents.Count > 0)
			{
				entsCreate = new CustomListDataContract<ParameterCreateDataContract>();
				// Items is created before the loop so that Add works on the first element.
				entsCreate.Items = new CustomList<ParameterCreateDataContract>();
				// Carries the source list's HasMoreEntities flag over unchanged.
				entsCreate.HasMoreEntities = ents.HasMoreEntities;
				foreach (ParameterDataContract ent in ents)
				{
					// Each element is mapped independently; a null element adds a null entry
					// instead of being skipped, so Items.Count equals the source count.
					entsCreate.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}

			return entsCreate;
		}

		/// <summary>
		/// Same null handling and fields as the create mapping, plus VersionNumber.
		/// </summary>
		public static ParameterUpdateDataContract TransformToUpdateAttributeGroup(ParameterDataContract ent)
		{
			ParameterUpdateDataContract entUpdate = null;
			if (ent != null)
			{
				entUpdate = new ParameterUpdateDataContract();
				#region entity properties
				if (ent != null)
				{
					entUpdate.InternalUID = ent.InternalUID;
				}
                entUpdate.Name = ent.Name;
                entUpdate.Value = ent.Value;
                entUpdate.Id = ent.Id;
                entUpdate.BatchInputProcessParameterPermittedValuesId = ent.BatchInputProcessParameterPermittedValuesId;
                entUpdate.VersionNumber = ent.VersionNumber;
				#endregion
			}
			return entUpdate;
		}

		/// <summary>
		/// Mirrors the create list overload: null or empty input gives null, otherwise one update
		/// contract per element in order, with HasMoreEntities copied.
		/// </summary>
		public static CustomListDataContract<ParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ParameterDataContract> ents)
		{
			CustomListDataContract<ParameterUpdateDataContract> entsUpdate = null;
			if (ents != null && ents.Count > 0)
			{
				entsUpdate = new CustomListDataContract<ParameterUpdateDataContract>();
				entsUpdate.Items = new CustomList<ParameterUpdateDataContract>();
				entsUpdate.HasMoreEntities = ents.HasMoreEntities;
				foreach (ParameterDataContract ent in ents)
				{
					entsUpdate.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}

			return entsUpdate;
		}

        #endregion

        #region BatchInputProcessParameterDataContract

		/// <summary>
		/// Adds IsMultiSelection, PermittedValues and Type to the parameter fields; the parent key
		/// here is BatchInputProcessParametersId.
		/// </summary>
		public static BatchInputProcessParameterCreateDataContract TransformToCreateAttributeGroup(BatchInputProcessParameterDataContract ent)
		{
			BatchInputProcessParameterCreateDataContract entCreate = null;
			if (ent != null)
			{
				entCreate = new BatchInputProcessParameterCreateDataContract();
				#region entity properties
				if (ent != null)
				{
					entCreate.InternalUID = ent.InternalUID;
				}
                entCreate.Name = ent.Name;
                entCreate.Value = ent.Value;
                entCreate.IsMultiSelection = ent.IsMultiSelection;
                entCreate.PermittedValues = ent.PermittedValues;
                entCreate.Type = ent.Type;
                entCreate.Id = ent.Id;
                // Copied as is; no lookup or check of the parent happens here.
                entCreate.BatchInputProcessParametersId = ent.BatchInputProcessParametersId;
				#endregion
			}
			return entCreate;
		}

		/// <summary>
		/// Null or empty input yields null; each element goes through the single-item create
		/// overload above.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<BatchInputProcessParameterDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessParameterCreateDataContract> entsCreate = null;
			if (ents != null && ents.Count > 0)
			{
				entsCreate = new CustomListDataContract<BatchInputProcessParameterCreateDataContract>();
				entsCreate.Items = new CustomList<BatchInputProcessParameterCreateDataContract>();
				entsCreate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessParameterDataContract ent in ents)
				{
					entsCreate.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}

			return entsCreate;
		}

		/// <summary>
		/// Same as the create mapping above, with VersionNumber added.
		/// </summary>
		public static BatchInputProcessParameterUpdateDataContract TransformToUpdateAttributeGroup(BatchInputProcessParameterDataContract ent)
		{
			BatchInputProcessParameterUpdateDataContract entUpdate = null;
			if (ent != null)
			{
				entUpdate = new BatchInputProcessParameterUpdateDataContract();
				#region entity properties
				if (ent != null)
				{
					entUpdate.InternalUID = ent.InternalUID;
				}
                entUpdate.Name = ent.Name;
                entUpdate.Value = ent.Value;
                entUpdate.IsMultiSelection = ent.IsMultiSelection;
                entUpdate.PermittedValues = ent.PermittedValues;
                entUpdate.Type = ent.Type;
                entUpdate.Id = ent.Id;
                entUpdate.BatchInputProcessParametersId = ent.BatchInputProcessParametersId;
                entUpdate.VersionNumber = ent.VersionNumber;
				#endregion
			}
			return entUpdate;
		}

		/// <summary>
		/// Null or empty input yields null; each element maps through the single-item update
		/// overload.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcessParameterDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessParameterUpdateDataContract> entsUpdate = null;
			if (ents != null && ents.Count > 0)
			{
				entsUpdate = new CustomListDataContract<BatchInputProcessParameterUpdateDataContract>();
				entsUpdate.Items = new CustomList<BatchInputProcessParameterUpdateDataContract>();
				entsUpdate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessParameterDataContract ent in ents)
				{
					entsUpdate.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}

			return entsUpdate;
		}

        #endregion

        #region BatchInputProcessResultDataContract

		/// <summary>
		/// Result mapping copies InternalUID, ExecutedDate, ZipFileId, Id and
		/// BatchInputProcessResultsId; a null input returns null.
		/// </summary>
		public static BatchInputProcessResultCreateDataContract TransformToCreateAttributeGroup(BatchInputProcessResultDataContract ent)
		{
			BatchInputProcessResultCreateDataContract entCreate = null;
			if (ent != null)
			{
				entCreate = new BatchInputProcessResultCreateDataContract();
				#region entity properties
				if (ent != null)
				{
					entCreate.InternalUID = ent.InternalUID;
				}
                // ExecutedDate and ZipFileId are copied as they are, with no conversion.
                entCreate.ExecutedDate = ent.ExecutedDate;
                entCreate.ZipFileId = ent.ZipFileId;
                entCreate.Id = ent.Id;
                entCreate.BatchInputProcessResultsId = ent.BatchInputProcessResultsId;
				#endregion
			}
			return entCreate;
		}

		/// <summary>
		/// List wrapper for result create contracts; null or empty input gives null, and
		/// HasMoreEntities is copied.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessResultCreateDataContract> TransformToCreateAttributeGroup(CustomList<BatchInputProcessResultDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessResultCreateDataContract> entsCreate = null;
			if (ents != null && ents.Count > 0)
			{
				entsCreate = new CustomListDataContract<BatchInputProcessResultCreateDataContract>();
				entsCreate.Items = new CustomList<BatchInputProcessResultCreateDataContract>();
				entsCreate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessResultDataContract ent in ents)
				{
					entsCreate.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}

			return entsCreate;
		}

		/// <summary>
		/// Result update mapping: the create fields plus VersionNumber.
		/// </summary>
		public static BatchInputProcessResultUpdateDataContract TransformToUpdateAttributeGroup(BatchInputProcessResultDataContract ent)
		{
			BatchInputProcessResultUpdateDataContract entUpdate = null;
			if (ent != null)
			{
				entUpdate = new BatchInputProcessResultUpdateDataContract();
				#region entity properties
				if (ent != null)
				{
					entUpdate.InternalUID = ent.InternalUID;
				}
                entUpdate.ExecutedDate = ent.ExecutedDate;
                entUpdate.ZipFileId = ent.ZipFileId;
                entUpdate.Id = ent.Id;
                entUpdate.BatchInputProcessResultsId = ent.BatchInputProcessResultsId;
                entUpdate.VersionNumber = ent.VersionNumber;
				#endregion
			}
			return entUpdate;
		}

		/// <summary>
		/// Null or empty input gives null; otherwise there is one update contract per result, in
		/// source order.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessResultUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcessResultDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessResultUpdateDataContract> entsUpdate = null;
			if (ents != null && ents.Count > 0)
			{
				entsUpdate = new CustomListDataContract<BatchInputProcessResultUpdateDataContract>();
				entsUpdate.Items = new CustomList<BatchInputProcessResultUpdateDataContract>();
				entsUpdate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessResultDataContract ent in ents)
				{
					entsUpdate.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}

			return entsUpdate;
		}

        #endregion

        #region BatchInputProcessDataContract

		/// <summary>
		/// Process-level create mapping. Parameters is assigned directly rather than mapped through
		/// the parameter overloads above.
		/// </summary>
		public static BatchInputProcessCreateDataContract TransformToCreateAttributeGroup(BatchInputProcessDataContract ent)
		{
			BatchInputProcessCreateDataContract entCreate = null;
			if (ent != null)
			{
				entCreate = new BatchInputProcessCreateDataContract();
				#region entity properties
				if (ent != null)
				{
					entCreate.InternalUID = ent.InternalUID;
				}
                entCreate.Name = ent.Name;
                entCreate.Description = ent.Description;
                entCreate.BatchInputFileId = ent.BatchInputFileId;
                entCreate.Parameters = ent.Parameters;
                entCreate.Id = ent.Id;
                entCreate.UniqueIdentifier = ent.UniqueIdentifier;
				#endregion
			}
			return entCreate;
		}

		/// <summary>
		/// Null or empty input gives null; the output type matches EntitiesToCreate on the CUD
		/// request message.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessCreateDataContract> TransformToCreateAttributeGroup(CustomList<BatchInputProcessDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessCreateDataContract> entsCreate = null;
			if (ents != null && ents.Count > 0)
			{
				entsCreate = new CustomListDataContract<BatchInputProcessCreateDataContract>();
				entsCreate.Items = new CustomList<BatchInputProcessCreateDataContract>();
				entsCreate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessDataContract ent in ents)
				{
					entsCreate.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}

			return entsCreate;
		}

		/// <summary>
		/// Produces the generated update contract, which marks Name, BatchInputFileId, Id,
		/// UniqueIdentifier and VersionNumber as required data members.
		/// </summary>
		public static BatchInputProcessUpdateDataContract TransformToUpdateAttributeGroup(BatchInputProcessDataContract ent)
		{
			BatchInputProcessUpdateDataContract entUpdate = null;
			if (ent != null)
			{
				entUpdate = new BatchInputProcessUpdateDataContract();
				#region entity properties
				if (ent != null)
				{
					entUpdate.InternalUID = ent.InternalUID;
				}
                entUpdate.Name = ent.Name;
                entUpdate.Description = ent.Description;
                entUpdate.BatchInputFileId = ent.BatchInputFileId;
                entUpdate.Parameters = ent.Parameters;
                entUpdate.Id = ent.Id;
                entUpdate.UniqueIdentifier = ent.UniqueIdentifier;
                // VersionNumber is what separates the update shape from the create one.
                entUpdate.VersionNumber = ent.VersionNumber;
				#endregion
			}
			return entUpdate;
		}

		/// <summary>
		/// Output type matches EntitiesToUpdate on the CUD request; null or empty input gives null,
		/// so that member stays null.
		/// </summary>
		public static CustomListDataContract<BatchInputProcessUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcessDataContract> ents)
		{
			CustomListDataContract<BatchInputProcessUpdateDataContract> entsUpdate = null;
			if (ents != null && ents.Count > 0)
			{
				entsUpdate = new CustomListDataContract<BatchInputProcessUpdateDataContract>();
				entsUpdate.Items = new CustomList<BatchInputProcessUpdateDataContract>();
				entsUpdate.HasMoreEntities = ents.HasMoreEntities;
				foreach (BatchInputProcessDataContract ent in ents)
				{
					entsUpdate.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}

			return entsUpdate;
		}

        #endregion
    }
}
