using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps a scoring-formula contract value to the entity value with the same member name. The
		/// match is by name, not by numeric value, so the two enums may number their members
		/// differently.
		/// </summary>
		public static Entities.Common.EvaluationFormulaTypesEnum Transform(Contracts.Common.EvaluationFormulaTypesDataContract enumDcValue)
		{
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.AVERAGE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.AVERAGE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_GOOD_ANSWERS)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_GOOD_ANSWERS;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA1)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA1;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA2)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA2;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA3)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA3;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4_AGR)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4_AGR;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA5)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA5;
			}
			if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA6)
			{
				return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA6;
			}
			// Any value without a branch above ends here, including an integer cast to the enum
			// that is not a defined member. When a member is added to either enum, it must be
			// added to every overload for this type, in both directions. Otherwise that value
			// throws at run time instead of failing at compile time.
			throw new NotSupportedException();
		}

		/// <summary>
		/// The nullable form maps null to null and otherwise behaves like the non-nullable
		/// overload. This means a present but unknown value still throws and is never turned into
		/// null.
		/// </summary>
		public static Entities.Common.EvaluationFormulaTypesEnum? Transform(Contracts.Common.EvaluationFormulaTypesDataContract? enumDcValue)
		{
			// Comparing a nullable with == is a lifted comparison, so each test below is false for
			// null. This guard makes null return null instead of falling through to the throw.
			if (enumDcValue != null)
			{
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.AVERAGE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.AVERAGE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_GOOD_ANSWERS)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_GOOD_ANSWERS;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA1)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA1;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA2)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA2;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA3)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA3;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4_AGR)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4_AGR;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA5)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA5;
				}
				if (enumDcValue == Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA6)
				{
					return Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA6;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a paged contract list into an entity list. A null list, or one whose Count is
		/// zero, gives null rather than an empty list. The HasMoreEntities paging flag is carried
		/// over. Each item goes through the non-nullable overload, so a single unknown value throws
		/// and no partial list is returned.
		/// </summary>
		public static CustomList<Entities.Common.EvaluationFormulaTypesEnum> Transform(CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> enumDcListValue)
		{
			CustomList<Entities.Common.EvaluationFormulaTypesEnum> enumList = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<Entities.Common.EvaluationFormulaTypesEnum>();
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// The emptiness test above reads Count on the contract, while this loop walks
				// Items. Both must describe the same entries for the result to be complete.
				foreach (var enumDcListValueItem in enumDcListValue.Items)
				{
					// The item's static type is the non-nullable contract enum, so this call binds
					// to the non-nullable overload.
					enumList.Add(CommonServiceAdapter.Transform(enumDcListValueItem));
				}
			}
			return enumList;
		}

		/// <summary>
		/// This reverses the contract-to-entity mapping member by member. The two mappings must
		/// stay symmetric so that a value sent out and read back keeps its meaning.
		/// </summary>
		public static Contracts.Common.EvaluationFormulaTypesDataContract Transform(Entities.Common.EvaluationFormulaTypesEnum enumValue)
		{
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.AVERAGE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.AVERAGE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_GOOD_ANSWERS)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_GOOD_ANSWERS;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA1)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA1;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA2)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA2;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA3)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA3;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4_AGR)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4_AGR;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA5)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA5;
			}
			if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA6)
			{
				return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA6;
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null maps to null. A non-null value is mapped like the non-nullable overload and throws
		/// when it is not recognised.
		/// </summary>
		public static Contracts.Common.EvaluationFormulaTypesDataContract? Transform(Entities.Common.EvaluationFormulaTypesEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.AVERAGE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.AVERAGE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_GOOD_ANSWERS)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_GOOD_ANSWERS;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA1)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA1;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA2)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA2;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA3)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA3;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA4_AGR)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA4_AGR;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA5)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA5;
				}
				if (enumValue == Entities.Common.EvaluationFormulaTypesEnum.COUNT_SCORE_FORMULA6)
				{
					return Contracts.Common.EvaluationFormulaTypesDataContract.COUNT_SCORE_FORMULA6;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts an entity list into its paged contract form. A null or empty list gives null,
		/// not an empty contract, so callers must check for null. When there is at least one entry,
		/// HasMoreEntities is copied so the client can still tell that more pages exist.
		/// </summary>
		public static CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> Transform(CustomList<Entities.Common.EvaluationFormulaTypesEnum> enumList)
		{
			CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract> dcList = null;
			if (enumList != null && enumList.Count > 0)
			{
				dcList = new CustomListDataContract<Contracts.Common.EvaluationFormulaTypesDataContract>();
				// Items is assigned here, before the loop adds to it, so the additions below
				// always have a list to write into.
				dcList.Items = new CustomList<Contracts.Common.EvaluationFormulaTypesDataContract>();
				dcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumListItem in enumList)
				{
					// The item's static type is the non-nullable entity enum, so this call binds
					// to the overload that throws on unknown values.
					dcList.Items.Add(CommonServiceAdapter.Transform(enumListItem));
				}
			}
			return dcList;
		}

		/// <summary>
		/// Maps a questionnaire evaluation document contract value to the entity member with the
		/// same name. Values that are not recognised throw NotSupportedException.
		/// </summary>
		public static Entities.Common.QuestionnaireEvaluationDocumentEnum Transform(Contracts.Common.QuestionnaireEvaluationDocumentDataContract enumDcValue)
		{
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.BASE)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.BASE;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.IMPROVED)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.IMPROVED;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING_HR)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING_HR;
			}
			if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_IMPROVED_SCORING_HR)
			{
				return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_IMPROVED_SCORING_HR;
			}
			// Reached for any document kind without a branch above, such as an undefined integer
			// cast to the enum.
			throw new NotSupportedException();
		}

		public static Entities.Common.QuestionnaireEvaluationDocumentEnum? Transform(Contracts.Common.QuestionnaireEvaluationDocumentDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.BASE)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.BASE;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.IMPROVED)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.IMPROVED;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING_HR)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING_HR;
				}
				if (enumDcValue == Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_IMPROVED_SCORING_HR)
				{
					return Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_IMPROVED_SCORING_HR;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Follows the same rules as the scoring-formula list conversion. Null or empty input gives
		/// null, the paging flag is copied, and one unknown item throws for the whole list.
		/// </summary>
		public static CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> Transform(CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> enumDcListValue)
		{
			CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> enumList = null;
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
		/// The reverse of the document-kind mapping above. Every member handled there must also
		/// appear here.
		/// </summary>
		public static Contracts.Common.QuestionnaireEvaluationDocumentDataContract Transform(Entities.Common.QuestionnaireEvaluationDocumentEnum enumValue)
		{
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.BASE)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.BASE;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.IMPROVED)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.IMPROVED;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING_HR)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING_HR;
			}
			if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_IMPROVED_SCORING_HR)
			{
				return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_IMPROVED_SCORING_HR;
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null passes through unchanged. A non-null value that is not recognised throws.
		/// </summary>
		public static Contracts.Common.QuestionnaireEvaluationDocumentDataContract? Transform(Entities.Common.QuestionnaireEvaluationDocumentEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.BASE)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.BASE;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.IMPROVED)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.IMPROVED;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_SCORING_HR)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_SCORING_HR;
				}
				if (enumValue == Entities.Common.QuestionnaireEvaluationDocumentEnum.XLS_IMPROVED_SCORING_HR)
				{
					return Contracts.Common.QuestionnaireEvaluationDocumentDataContract.XLS_IMPROVED_SCORING_HR;
				}
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// A null or empty list gives null. Items is created before the loop fills it, and
		/// HasMoreEntities is copied from the source.
		/// </summary>
		public static CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> Transform(CustomList<Entities.Common.QuestionnaireEvaluationDocumentEnum> enumList)
		{
			CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract> dcList = null;
			if (enumList != null && enumList.Count > 0)
			{
				dcList = new CustomListDataContract<Contracts.Common.QuestionnaireEvaluationDocumentDataContract>();
				// Items must exist before the loop adds to it.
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
		/// Maps an item integration state contract value to the entity member with the same name.
		/// Values that are not recognised throw NotSupportedException.
		/// </summary>
		public static Entities.Common.ItemIntegrationStateEnumEnum Transform(Contracts.Common.ItemIntegrationStateEnumDataContract enumDcValue)
		{
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.New)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.New;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Ready)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Ready;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Faulty)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Faulty;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.NewSubitem)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.NewSubitem;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.WrongFormat)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.WrongFormat;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Duplicate)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Duplicate;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Abandoned)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Abandoned;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.ClarificationReceived)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.ClarificationReceived;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.ClarificationExpected)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.ClarificationExpected;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.ReadyForMatching)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.ReadyForMatching;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Matched)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Matched;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Suspicious)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Suspicious;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Conflict)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Conflict;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.MatchingFailed)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.MatchingFailed;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Pending)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Pending;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Finished)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Finished;
			}
			if (enumDcValue == Contracts.Common.ItemIntegrationStateEnumDataContract.Cancelled)
			{
				return Entities.Common.ItemIntegrationStateEnumEnum.Cancelled;
			}
			// Reached for any state without a branch above, such as an integer cast that matches
			// no defined member. A state added to either enum must also be added here.
			throw new NotSupportedException();
		}
	}
}
