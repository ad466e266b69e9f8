/*
 * Converts three enumerations between the service contract form (the types ending in DataContract)
 * and the entity form (the types ending in Enum): evaluation formula types, questionnaire
 * evaluation document kinds and item integration states. Each single-value converter compares the
 * input against known members one at a time and returns the same-named member on the other side,
 * so the mapping goes by member and never by the underlying integer. Nullable overloads pass null
 * straight through and otherwise apply the same comparisons. List overloads build a new list by
 * sending every element through the non-nullable converter and copying the HasMoreEntities paging
 * flag. Any value that matches no tested member raises NotSupportedException, and inside a list a
 * single such element aborts the whole conversion.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps a formula type from the contract enum to the entity member of the same name, e.g.
		/// the contract DIVIDE yields EvaluationFormulaTypesEnum.DIVIDE.
		/// </summary>
		public static Entities.Common.EvaluationFormulaTypesEnum Transform(Contracts.Common.EvaluationFormulaTypesDataContract enumDcValue)
		{
			// First of ten sequential checks; every branch returns at once, so an input is
			// compared only until its member is found, and a value not listed falls through to the
			// exception.
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.AVG_OF_ALL)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.AVG_OF_ALL;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MIN_OF_ALL)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.MIN_OF_ALL;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MAX_OF_ALL)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.MAX_OF_ALL;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.TENDER_VALUE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.TENDER_VALUE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.ANSWER_VALUE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.ANSWER_VALUE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MIN_VALUE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.MIN_VALUE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MAX_VALUE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.MAX_VALUE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MULTIPLY)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.MULTIPLY;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.DIVIDE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.DIVIDE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.INPUT)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.INPUT;
			}
			// Reached for any value outside the ten members tested above, such as an integer cast
			// to the contract enum that names no member, or a member that has no branch here.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the contract-to-entity formula mapping: a null input gives null, and a
		/// value gives the same result as the non-nullable overload.
		/// </summary>
		public static Entities.Common.EvaluationFormulaTypesEnum? Transform(Contracts.Common.EvaluationFormulaTypesDataContract? enumDcValue)
		{
			// Null is returned before any comparison, so a null never reaches the
			// NotSupportedException below.
			if (enumDcValue != null)
			{
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.AVG_OF_ALL)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.AVG_OF_ALL;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MIN_OF_ALL)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.MIN_OF_ALL;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MAX_OF_ALL)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.MAX_OF_ALL;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.TENDER_VALUE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.TENDER_VALUE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.ANSWER_VALUE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.ANSWER_VALUE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MIN_VALUE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.MIN_VALUE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MAX_VALUE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.MAX_VALUE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.MULTIPLY)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.MULTIPLY;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.DIVIDE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.DIVIDE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.INPUT)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.INPUT;
				}
				// A non-null value that names no tested member still throws rather than turning
				// into null.
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list of formula types into an entity CustomList. Example: items
		/// [MIN_OF_ALL, DIVIDE] with HasMoreEntities true give an entity list [MIN_OF_ALL, DIVIDE]
		/// whose HasMoreEntities is also true.
		/// </summary>
		public static CustomList<Entities.Common.EvaluationFormulaTypesEnum> Transform(CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> enumDcListValue)
		{
			CustomList<Entities.Common.EvaluationFormulaTypesEnum> enumList = null;
			// Both a null input and a list whose Count is zero yield null rather than an empty
			// list, so the HasMoreEntities flag of an empty input is not carried over.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<Entities.Common.EvaluationFormulaTypesEnum>();
				// The paging flag is copied so users of the entity list still see whether more
				// entries exist beyond this batch.
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// The guard above reads Count on the contract list itself, while the elements are
				// taken from its Items property.
				foreach (var enumDcListValueItem in enumDcListValue.Items)
				{
					// Each element is a non-nullable contract value, so this resolves to the
					// non-nullable overload; an unmapped element throws and the partly built list
					// is abandoned.
					enumList.Add(CommonServiceAdapter.Transform(enumDcListValueItem));
				}
			}
			// Either the filled list or null when the guard skipped the build.
			return enumList;
		}

		/// <summary>
		/// Reverse direction of the formula mapping: entity member to the same-named contract
		/// member, matched by member rather than by numeric value.
		/// </summary>
		public static Contracts.Common.EvaluationFormulaTypesDataContract Transform(Entities.Common.EvaluationFormulaTypesEnum enumValue)
		{
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.AVG_OF_ALL)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.AVG_OF_ALL;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MIN_OF_ALL)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.MIN_OF_ALL;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MAX_OF_ALL)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.MAX_OF_ALL;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.TENDER_VALUE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.TENDER_VALUE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.ANSWER_VALUE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.ANSWER_VALUE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MIN_VALUE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.MIN_VALUE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MAX_VALUE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.MAX_VALUE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MULTIPLY)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.MULTIPLY;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.DIVIDE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.DIVIDE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.INPUT)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.INPUT;
			}
			// Thrown for any entity value that equals none of the ten members above.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null maps to null; any other value goes through the same ten comparisons as the
		/// non-nullable entity-to-contract overload and throws on no match.
		/// </summary>
		public static Contracts.Common.EvaluationFormulaTypesDataContract? Transform(Entities.Common.EvaluationFormulaTypesEnum? enumValue)
		{
			// The comparisons below on the nullable value are only reached once it is known to
			// hold a value.
			if (enumValue != null)
			{
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.AVG_OF_ALL)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.AVG_OF_ALL;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MIN_OF_ALL)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.MIN_OF_ALL;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MAX_OF_ALL)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.MAX_OF_ALL;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.TENDER_VALUE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.TENDER_VALUE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.ANSWER_VALUE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.ANSWER_VALUE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MIN_VALUE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.MIN_VALUE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MAX_VALUE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.MAX_VALUE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.MULTIPLY)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.MULTIPLY;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.DIVIDE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.DIVIDE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.INPUT)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.INPUT;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Builds a contract list from an entity list of formula types, mirroring the
		/// contract-to-entity list converter above.
		/// </summary>
		public static CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> Transform(CustomList<Entities.Common.EvaluationFormulaTypesEnum> enumList)
		{
			CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> dcList = null;
			// A null or empty entity list returns null instead of a contract list with no items.
			if (enumList != null && enumList.Count > 0)
			{
				dcList = new CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract>();
				// Items is assigned here before any element is added, because the loop below
				// writes through dcList.Items.
				dcList.Items = new CustomList<Contracts.Common.EvaluationFormulaTypesDataContract>();
				// Keeps the paging flag, so a batch of 2 entries with HasMoreEntities true stays
				// marked as incomplete in the contract list.
				dcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumListItem in enumList)
				{
					// Elements keep their input order; one unmapped value throws and no list is
					// returned.
					dcList.Items.Add(CommonServiceAdapter.Transform(enumListItem));
				}
			}
			// Null when the input was null or empty, otherwise the list built above.
			return dcList;
		}

		/// <summary>
		/// Maps a questionnaire evaluation document kind from contract to entity by member,
		/// covering the five members ReplyAnalysis, ComparativeMap, Award, ProcurementContract and
		/// SalesContract.
		/// </summary>
		public static Entities.Common.QuestionnaireEvaluationDocumentEnum Transform(Contracts.Common.QuestionnaireEvaluationDocumentDataContract enumDcValue)
		{
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ReplyAnalysis)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.ReplyAnalysis;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ComparativeMap)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.ComparativeMap;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.Award;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ProcurementContract)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.ProcurementContract;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.SalesContract)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.SalesContract;
			}
			// Any contract value outside those five members raises NotSupportedException.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null passes through as null; a non-null value is mapped as in the non-nullable overload
		/// and still throws when no member matches.
		/// </summary>
		public static Entities.Common.QuestionnaireEvaluationDocumentEnum? Transform(Contracts.Common.QuestionnaireEvaluationDocumentDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ReplyAnalysis)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.ReplyAnalysis;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ComparativeMap)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.ComparativeMap;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.Award;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ProcurementContract)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.ProcurementContract;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.SalesContract)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.SalesContract;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// List form for document kinds with the same rules as the formula list converter: null or
		/// empty input returns null, HasMoreEntities is copied and each item is mapped through the
		/// non-nullable overload.
		/// </summary>
		public static CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> Transform(CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> enumDcListValue)
		{
			CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> enumList = null;
			// Count is checked on the contract list, while the loop below reads its Items.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum>();
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcListValueItem in enumDcListValue.Items)
				{
					enumList.Add(CommonServiceAdapter.Transform(enumDcListValueItem));
				}
			}
			return enumList;
		}

		/// <summary>
		/// Entity-to-contract mapping for the five document kinds, e.g. the entity Award becomes
		/// the contract Award member; any other value throws.
		/// </summary>
		public static Contracts.Common.QuestionnaireEvaluationDocumentDataContract Transform(Entities.Common.QuestionnaireEvaluationDocumentEnum enumValue)
		{
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ReplyAnalysis)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ReplyAnalysis;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ComparativeMap)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ComparativeMap;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.Award)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ProcurementContract)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ProcurementContract;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.SalesContract)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.SalesContract;
			}
			// Thrown for any entity value that equals none of the five members above.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable entity-to-contract document mapping; null returns null before any comparison,
		/// and an unmatched non-null value throws.
		/// </summary>
		public static Contracts.Common.QuestionnaireEvaluationDocumentDataContract? Transform(Entities.Common.QuestionnaireEvaluationDocumentEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ReplyAnalysis)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ReplyAnalysis;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ComparativeMap)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ComparativeMap;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.Award)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.Award;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.ProcurementContract)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ProcurementContract;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.SalesContract)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.SalesContract;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Produces a contract list of document kinds, creating Items first and copying
		/// HasMoreEntities; a null or empty input yields null and an unmapped element throws.
		/// </summary>
		public static CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> Transform(CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> enumList)
		{
			CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> dcList = null;
			if (enumList != null && enumList.Count > 0)
			{
				dcList = new CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract>();
				dcList.Items = new CustomList<Contracts.Common.QuestionnaireEvaluationDocumentDataContract>();
				dcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumListItem in enumList)
				{
					dcList.Items.Add(CommonServiceAdapter.Transform(enumListItem));
				}
			}
			return dcList;
		}

		/// <summary>
		/// Maps one of seventeen item integration states from contract to entity by member, e.g.
		/// the contract RefusedByBalance becomes the entity RefusedByBalance.
		/// </summary>
		public static Entities.Common.ItemIntegrationStateEnumEnum Transform(Contracts.Common.ItemIntegrationStateEnumDataContract enumDcValue)
		{
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.NotStarted)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.NotStarted;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.PendingApproval)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.PendingApproval;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Approved)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Approved;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Refused)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Refused;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.RefusedByBalance)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.RefusedByBalance;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Generated)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Generated;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.WithObligation)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.WithObligation;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Canceled)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Canceled;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.WithContract)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.WithContract;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.WithCommitment)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.WithCommitment;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.WithPrecontractualRegister)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.WithPrecontractualRegister;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Transacted)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Transacted;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Unauthorized)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Unauthorized;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Transferred)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Transferred;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Error)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Error;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Exito)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Exito;
			}
			// Unknown is an ordinary member mapped like the others; it is not used as a fallback,
			// so unmatched values still throw below.
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Unknown)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Unknown;
			}
			// Any contract state outside the seventeen members tested above ends here with
			// NotSupportedException.
			throw new NotSupportedException();
		}
	}
}
