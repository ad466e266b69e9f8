/*
 * Converts batch-input entities to service data contracts and back, with one Transform overload
 * per direction for single items and for lists. Single-item overloads return null for null input,
 * copy InternalUID and the scalar fields, and set nullable foreign keys only when they hold a
 * value. List overloads hand the matching single-item Transform to base-class helpers as a
 * delegate. Entity-to-contract overloads fill audit fields through SOAAdapter and do not copy
 * VersionNumber themselves, while contract-to-entity overloads copy VersionNumber and call MarkOld
 * on items with a positive Id. Nested collections are converted by calling sibling overloads, and
 * TransformToUpdateAttributeGroup builds an update contract for process results that does carry
 * VersionNumber.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
	public partial class BatchinputServiceAdapter : ServiceAdapterBase
	{
		#region Parameter
		/// <summary>
		/// Returns null when the entity is null; otherwise builds a new contract and copies the
		/// audit fields, name, value, id and optional permitted-values link.
		/// </summary>
		public static ParameterDataContract Transform(Parameter ent)
		{
			ParameterDataContract result = null;
			if (ent != null)
			{
				result = new ParameterDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				//Property ordering
				result.Name = ent.Name;
				result.Value = ent.Value;
				result.Id = ent.Id;
				// Copies the link only when it has a value, so a null key on the entity leaves the
				// contract property at its default.
				if (ent.BatchInputProcessParameterPermittedValuesId.HasValue)
					result.BatchInputProcessParameterPermittedValuesId = ent.BatchInputProcessParameterPermittedValuesId;
				//Not transforming virtual property realized by baseType since this could potentially cause circular dependencies
			}
			return result;
		}

		public static CustomListDataContract<ParameterDataContract> Transform(CustomList<Parameter> ents)
		{
			// The method group Transform resolves to the Parameter-to-contract overload above,
			// because the helper's delegate type fixes the parameter and return types.
			return TransformEntityListToDataContractList<ParameterDataContract, Parameter>(ents, Transform);
		}

		/// <summary>
		/// Builds a fresh entity from the contract; the contract's Id decides whether the entity is
		/// treated as existing.
		/// </summary>
		public static Parameter Transform(ParameterDataContract dc)
		{
			Parameter result = null;
			if (dc != null)
			{
				result = new Parameter();
				result.InternalUID = dc.InternalUID;
				// A positive Id marks the entity old, so Id 7 calls MarkOld and Id 0 leaves the
				// entity as constructed.
				if (dc.Id > 0)
					result.MarkOld();
				//Property ordering
				result.Name = dc.Name;
				result.Value = dc.Value;
				result.Id = dc.Id;
				if (dc.BatchInputProcessParameterPermittedValuesId.HasValue)
					result.BatchInputProcessParameterPermittedValuesId = dc.BatchInputProcessParameterPermittedValuesId;
				//Omitting virtual property _BatchInputProcessParameterPermittedValues since it is a Baseclass type
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		/// <summary>
		/// Resolves Transform to the contract-to-Parameter overload, giving an EntityList rather
		/// than a CustomList.
		/// </summary>
		public static EntityList<Parameter> Transform(CustomListDataContract<ParameterDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Parameter, ParameterDataContract>(dcs, Transform);
		}
		#endregion Parameter

		#region BatchInputProcessParameter
		/// <summary>
		/// Same null handling as the Parameter overload, plus a nested list of permitted values and
		/// a type converted by another adapter.
		/// </summary>
		public static BatchInputProcessParameterDataContract Transform(BatchInputProcessParameter ent)
		{
			BatchInputProcessParameterDataContract result = null;
			if (ent != null)
			{
				result = new BatchInputProcessParameterDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				//Property ordering
				result.Name = ent.Name;
				// Value is copied only when not null, so a null Value keeps the contract's
				// default.
				if (ent.Value != null)
					result.Value = ent.Value;
				result.IsMultiSelection = ent.IsMultiSelection;
				// PermittedValues is a list of Parameter, so this call resolves to the Parameter
				// list overload and returns a list contract; a null list leaves the contract
				// property unset.
				if (ent.PermittedValues != null)
					result.PermittedValues = Transform(ent.PermittedValues);
				// The type is converted by the query-builder adapter's Transform overload for the
				// type's class.
				result.Type = QuerybuilderServiceAdapter.Transform(ent.Type);
				result.Id = ent.Id;
				if (ent.BatchInputProcessParametersId.HasValue)
					result.BatchInputProcessParametersId = ent.BatchInputProcessParametersId;
				//Not transforming virtual property realized by baseType since this could potentially cause circular dependencies
			}
			return result;
		}

		public static CustomListDataContract<BatchInputProcessParameterDataContract> Transform(CustomList<BatchInputProcessParameter> ents)
		{
			return TransformEntityListToDataContractList<BatchInputProcessParameterDataContract, BatchInputProcessParameter>(ents, Transform);
		}

		public static BatchInputProcessParameter Transform(BatchInputProcessParameterDataContract dc)
		{
			BatchInputProcessParameter result = null;
			if (dc != null)
			{
				result = new BatchInputProcessParameter();
				result.InternalUID = dc.InternalUID;
				// Same rule as for Parameter: only a positive contract Id calls MarkOld.
				if (dc.Id > 0)
					result.MarkOld();
				//Property ordering
				result.Name = dc.Name;
				if (dc.Value != null)
					result.Value = dc.Value;
				result.IsMultiSelection = dc.IsMultiSelection;
				// Resolves to the contract-list-to-EntityList overload for Parameter, so permitted
				// values come back as entities.
				if (dc.PermittedValues != null)
					result.PermittedValues = Transform(dc.PermittedValues);
				// The type is converted back through the query-builder adapter, mirroring the
				// entity-to-contract direction.
				result.Type = QuerybuilderServiceAdapter.Transform(dc.Type);
				result.Id = dc.Id;
				if (dc.BatchInputProcessParametersId.HasValue)
					result.BatchInputProcessParametersId = dc.BatchInputProcessParametersId;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<BatchInputProcessParameter> Transform(CustomListDataContract<BatchInputProcessParameterDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BatchInputProcessParameter, BatchInputProcessParameterDataContract>(dcs, Transform);
		}
		#endregion BatchInputProcessParameter

		#region BatchInputProcessResult
		/// <summary>
		/// Copies the execution date, zip file id, id and optional parent link for a single process
		/// result.
		/// </summary>
		public static BatchInputProcessResultDataContract Transform(BatchInputProcessResult ent)
		{
			BatchInputProcessResultDataContract result = null;
			if (ent != null)
			{
				result = new BatchInputProcessResultDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				//Property ordering
				result.ExecutedDate = ent.ExecutedDate;
				result.ZipFileId = ent.ZipFileId;
				result.Id = ent.Id;
				if (ent.BatchInputProcessResultsId.HasValue)
					result.BatchInputProcessResultsId = ent.BatchInputProcessResultsId;
				//Not transforming virtual property realized by baseType since this could potentially cause circular dependencies
			}
			return result;
		}

		public static CustomListDataContract<BatchInputProcessResultDataContract> Transform(CustomList<BatchInputProcessResult> ents)
		{
			return TransformEntityListToDataContractList<BatchInputProcessResultDataContract, BatchInputProcessResult>(ents, Transform);
		}

		/// <summary>
		/// A positive Id calls MarkOld; the parent link is copied only when it has a value.
		/// </summary>
		public static BatchInputProcessResult Transform(BatchInputProcessResultDataContract dc)
		{
			BatchInputProcessResult result = null;
			if (dc != null)
			{
				result = new BatchInputProcessResult();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
					result.MarkOld();
				//Property ordering
				result.ExecutedDate = dc.ExecutedDate;
				result.ZipFileId = dc.ZipFileId;
				result.Id = dc.Id;
				if (dc.BatchInputProcessResultsId.HasValue)
					result.BatchInputProcessResultsId = dc.BatchInputProcessResultsId;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<BatchInputProcessResult> Transform(CustomListDataContract<BatchInputProcessResultDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BatchInputProcessResult, BatchInputProcessResultDataContract>(dcs, Transform);
		}
		#endregion BatchInputProcessResult

		#region BatchInputProcess
		/// <summary>
		/// Converting a process also converts its parameters, and each parameter converts its
		/// permitted values, so one call turns the whole process, parameter and permitted-value
		/// tree into contracts.
		/// </summary>
		public static BatchInputProcessDataContract Transform(BatchInputProcess ent)
		{
			BatchInputProcessDataContract result = null;
			if (ent != null)
			{
				result = new BatchInputProcessDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				//Property ordering
				result.Name = ent.Name;
				if (ent.Description != null)
					result.Description = ent.Description;
				result.BatchInputFileId = ent.BatchInputFileId;
				// Resolves to the BatchInputProcessParameter list overload; a null list leaves
				// Parameters unset on the contract.
				if (ent.Parameters != null)
					result.Parameters = Transform(ent.Parameters);
				result.Id = ent.Id;
				// UniqueIdentifier is copied as is, next to the numeric Id.
				result.UniqueIdentifier = ent.UniqueIdentifier;
				//Not transforming virtual property realized by baseType since this could potentially cause circular dependencies
			}
			return result;
		}

		public static CustomListDataContract<BatchInputProcessDataContract> Transform(CustomList<BatchInputProcess> ents)
		{
			return TransformEntityListToDataContractList<BatchInputProcessDataContract, BatchInputProcess>(ents, Transform);
		}

		/// <summary>
		/// Rebuilds the process tree from the contract. The Id check applies to this object only;
		/// each nested parameter is checked separately inside its own Transform.
		/// </summary>
		public static BatchInputProcess Transform(BatchInputProcessDataContract dc)
		{
			BatchInputProcess result = null;
			if (dc != null)
			{
				result = new BatchInputProcess();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
					result.MarkOld();
				//Property ordering
				result.Name = dc.Name;
				if (dc.Description != null)
					result.Description = dc.Description;
				result.BatchInputFileId = dc.BatchInputFileId;
				// Resolves to the parameter contract-list overload, which converts nested
				// permitted values in the same way.
				if (dc.Parameters != null)
					result.Parameters = Transform(dc.Parameters);
				result.Id = dc.Id;
				result.UniqueIdentifier = dc.UniqueIdentifier;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<BatchInputProcess> Transform(CustomListDataContract<BatchInputProcessDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BatchInputProcess, BatchInputProcessDataContract>(dcs, Transform);
		}
		#endregion BatchInputProcess

		#region BatchInputProcessResult##
		/// <summary>
		/// Carries the same fields as Transform(BatchInputProcessResult) but adds the entity's
		/// VersionNumber, which the plain result contract does not copy.
		/// </summary>
		public static BatchInputProcessResultUpdateDataContract TransformToUpdateAttributeGroup(BatchInputProcessResult ent)
		{
			BatchInputProcessResultUpdateDataContract result = null;
			if (ent != null)
			{
				result = new BatchInputProcessResultUpdateDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				//Property ordering
				result.ExecutedDate = ent.ExecutedDate;
				result.ZipFileId = ent.ZipFileId;
				result.Id = ent.Id;
				if (ent.BatchInputProcessResultsId.HasValue)
					result.BatchInputProcessResultsId = ent.BatchInputProcessResultsId;
				//Not transforming virtual property realized by baseType since this could potentially cause circular dependencies
				result.VersionNumber = ent.VersionNumber;
			}
			return result;
		}

		public static CustomListDataContract<BatchInputProcessResultUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcessResult> ents)
		{
			// The method group resolves to the single-entity TransformToUpdateAttributeGroup, so
			// each list item becomes an update contract.
			return TransformEntityListToDataContractList<BatchInputProcessResultUpdateDataContract, BatchInputProcessResult>(ents, TransformToUpdateAttributeGroup);
		}
		#endregion BatchInputProcessResult##
	}
}
