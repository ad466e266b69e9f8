#region auto generated template

using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{ 
    #region CommonServiceAdapter adapter
    /// <summary>
    /// Adapter Class for the service CommonService.
    /// </summary>
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
        #region EnumTransformation Methods
					#region Transform RequestViewBuyerSideBiddersEnum enumeration value
		/// <summary>
		/// Maps by member name, not by numeric cast, so the two enums may use different underlying
		/// numbers. Any value not listed below throws NotSupportedException, including a number
		/// cast into the enum that names no member.
		/// </summary>
		public static RequestViewBuyerSideBiddersEnum Transform(RequestViewBuyerSideBiddersDataContract enumDcValue)
		{
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.Bidlist)
			{
				return RequestViewBuyerSideBiddersEnum.Bidlist;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.BidlistFavorites)
			{
				return RequestViewBuyerSideBiddersEnum.BidlistFavorites;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.BidlistOpenQuestions)
			{
				return RequestViewBuyerSideBiddersEnum.BidlistOpenQuestions;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocuments)
			{
				return RequestViewBuyerSideBiddersEnum.BidlistPreauditDocuments;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocumentsSign)
			{
				return RequestViewBuyerSideBiddersEnum.BidlistPreauditDocumentsSign;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.BidlistRequestForQuotation)
			{
				return RequestViewBuyerSideBiddersEnum.BidlistRequestForQuotation;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// A null input returns null without any check. A non-null value is held to the same
		/// members as the non-nullable overload and throws on anything else.
		/// </summary>
		public static Nullable<RequestViewBuyerSideBiddersEnum> Transform(Nullable<RequestViewBuyerSideBiddersDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.Bidlist)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.Bidlist);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.BidlistFavorites)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.BidlistFavorites);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.BidlistOpenQuestions)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.BidlistOpenQuestions);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocuments)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.BidlistPreauditDocuments);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocumentsSign)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.BidlistPreauditDocumentsSign);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.BidlistRequestForQuotation)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.BidlistRequestForQuotation);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<RequestViewBuyerSideBiddersEnum> list

		/// <summary>
		/// Returns null, not an empty list, when the input is null or has no entries, so callers
		/// must handle null. An empty page with HasMoreEntities set loses that flag. With 0 entries
		/// and HasMoreEntities true, the result is null.
		/// </summary>
		public static CustomList<RequestViewBuyerSideBiddersEnum> Transform(CustomListDataContract<RequestViewBuyerSideBiddersDataContract> enumDcListValue)
		{
			CustomList<RequestViewBuyerSideBiddersEnum> retValue = null;
			
			// Count is read from the list contract itself, but the loop walks its Items. Both must
			// describe the same entries, or entries are skipped or the loop fails.
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				retValue = new CustomList<RequestViewBuyerSideBiddersEnum>();
				retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach(RequestViewBuyerSideBiddersDataContract v in enumDcListValue.Items)
                {
                    // Each entry goes through the single-value overload, so one unmapped entry
                    // throws NotSupportedException and the whole list is lost. No partial list is
                    // ever returned.
                    retValue.Add(Transform(v));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		/// <summary>
		/// Reverse of the service-to-internal mapping above. Both directions must list the same
		/// members, or a value that converts one way throws coming back.
		/// </summary>
		public static RequestViewBuyerSideBiddersDataContract Transform(RequestViewBuyerSideBiddersEnum enumValue)
		{
			if(enumValue == RequestViewBuyerSideBiddersEnum.Bidlist)
			{
				return RequestViewBuyerSideBiddersDataContract.Bidlist;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.BidlistFavorites)
			{
				return RequestViewBuyerSideBiddersDataContract.BidlistFavorites;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.BidlistOpenQuestions)
			{
				return RequestViewBuyerSideBiddersDataContract.BidlistOpenQuestions;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.BidlistPreauditDocuments)
			{
				return RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocuments;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.BidlistPreauditDocumentsSign)
			{
				return RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocumentsSign;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.BidlistRequestForQuotation)
			{
				return RequestViewBuyerSideBiddersDataContract.BidlistRequestForQuotation;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// A null input gives null; an unlisted non-null value still throws, and is not turned into
		/// null.
		/// </summary>
		public static Nullable<RequestViewBuyerSideBiddersDataContract> Transform(Nullable<RequestViewBuyerSideBiddersEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.Bidlist)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.Bidlist);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.BidlistFavorites)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.BidlistFavorites);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.BidlistOpenQuestions)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.BidlistOpenQuestions);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.BidlistPreauditDocuments)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocuments);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.BidlistPreauditDocumentsSign)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.BidlistPreauditDocumentsSign);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.BidlistRequestForQuotation)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.BidlistRequestForQuotation);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<RequestViewBuyerSideBiddersEnum> list

		/// <summary>
		/// Mirrors the inbound list overload. Null or empty input gives null, never an empty
		/// contract, and HasMoreEntities is carried over only when at least one entry exists.
		/// </summary>
		public static CustomListDataContract<RequestViewBuyerSideBiddersDataContract> Transform(CustomList<RequestViewBuyerSideBiddersEnum> enumList)
		{
			CustomListDataContract<RequestViewBuyerSideBiddersDataContract> retValue = null;
			
			if(enumList != null && enumList.Count > 0)
			{
				retValue = new CustomListDataContract<RequestViewBuyerSideBiddersDataContract>();
				// Items is set here before the loop adds to it; the code does not rely on the new
				// contract to supply a collection.
				retValue.Items = new CustomList<RequestViewBuyerSideBiddersDataContract>();
				retValue.HasMoreEntities = enumList.HasMoreEntities;

                // Order is kept, so entry 3 of the input becomes entry 3 of Items. Duplicates are
                // copied as they stand.
                foreach(RequestViewBuyerSideBiddersEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		#endregion
					#region Transform PlanedAcquisitonsExcelOptionsLOVEnum enumeration value
		/// <summary>
		/// Only Bidlist and BidlistFavorites are accepted. Any other value of this enum throws,
		/// even if it shares a name with a buyer-view member.
		/// </summary>
		public static PlanedAcquisitonsExcelOptionsLOVEnum Transform(PlanedAcquisitonsExcelOptionsLOVDataContract enumDcValue)
		{
			if(enumDcValue == PlanedAcquisitonsExcelOptionsLOVDataContract.Bidlist)
			{
				return PlanedAcquisitonsExcelOptionsLOVEnum.Bidlist;
			}
			else
			if(enumDcValue == PlanedAcquisitonsExcelOptionsLOVDataContract.BidlistFavorites)
			{
				return PlanedAcquisitonsExcelOptionsLOVEnum.BidlistFavorites;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null input returns null. A value other than Bidlist or BidlistFavorites throws.
		/// </summary>
		public static Nullable<PlanedAcquisitonsExcelOptionsLOVEnum> Transform(Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == PlanedAcquisitonsExcelOptionsLOVDataContract.Bidlist)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVEnum>(PlanedAcquisitonsExcelOptionsLOVEnum.Bidlist);
				}
				else
				if(enumDcValue.Value == PlanedAcquisitonsExcelOptionsLOVDataContract.BidlistFavorites)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVEnum>(PlanedAcquisitonsExcelOptionsLOVEnum.BidlistFavorites);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<PlanedAcquisitonsExcelOptionsLOVEnum> list

		/// <summary>
		/// Same contract as the other inbound list overloads: null for null or empty input. A page
		/// with more entities but no items on this page comes back as null.
		/// </summary>
		public static CustomList<PlanedAcquisitonsExcelOptionsLOVEnum> Transform(CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> enumDcListValue)
		{
			CustomList<PlanedAcquisitonsExcelOptionsLOVEnum> retValue = null;
			
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				retValue = new CustomList<PlanedAcquisitonsExcelOptionsLOVEnum>();
				retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach(PlanedAcquisitonsExcelOptionsLOVDataContract v in enumDcListValue.Items)
                {
                    retValue.Add(Transform(v));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		/// <summary>
		/// The accepted set must match the inbound overload above so round trips do not throw.
		/// </summary>
		public static PlanedAcquisitonsExcelOptionsLOVDataContract Transform(PlanedAcquisitonsExcelOptionsLOVEnum enumValue)
		{
			if(enumValue == PlanedAcquisitonsExcelOptionsLOVEnum.Bidlist)
			{
				return PlanedAcquisitonsExcelOptionsLOVDataContract.Bidlist;
			}
			else
			if(enumValue == PlanedAcquisitonsExcelOptionsLOVEnum.BidlistFavorites)
			{
				return PlanedAcquisitonsExcelOptionsLOVDataContract.BidlistFavorites;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null input returns null. A value other than Bidlist or BidlistFavorites throws.
		/// </summary>
		public static Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract> Transform(Nullable<PlanedAcquisitonsExcelOptionsLOVEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == PlanedAcquisitonsExcelOptionsLOVEnum.Bidlist)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract>(PlanedAcquisitonsExcelOptionsLOVDataContract.Bidlist);
				}
				else
				if(enumValue.Value == PlanedAcquisitonsExcelOptionsLOVEnum.BidlistFavorites)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract>(PlanedAcquisitonsExcelOptionsLOVDataContract.BidlistFavorites);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<PlanedAcquisitonsExcelOptionsLOVEnum> list

		/// <summary>
		/// Null or empty input gives null. Otherwise Items holds one converted entry per input
		/// entry, in input order.
		/// </summary>
		public static CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> Transform(CustomList<PlanedAcquisitonsExcelOptionsLOVEnum> enumList)
		{
			CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> retValue = null;
			
			if(enumList != null && enumList.Count > 0)
			{
				retValue = new CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract>();
				retValue.Items = new CustomList<PlanedAcquisitonsExcelOptionsLOVDataContract>();
				retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach(PlanedAcquisitonsExcelOptionsLOVEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		#endregion
					#region Transform CreditsTransactionsRuleTransactionTypeEnum enumeration value
		/// <summary>
		/// Unknown is a regular member here and is mapped like DataExportTask, not rejected. Only
		/// values outside these two throw.
		/// </summary>
		public static CreditsTransactionsRuleTransactionTypeEnum Transform(CreditsTransactionsRuleTransactionTypeDataContract enumDcValue)
		{
			if(enumDcValue == CreditsTransactionsRuleTransactionTypeDataContract.Unknown)
			{
				return CreditsTransactionsRuleTransactionTypeEnum.Unknown;
			}
			else
			if(enumDcValue == CreditsTransactionsRuleTransactionTypeDataContract.DataExportTask)
			{
				return CreditsTransactionsRuleTransactionTypeEnum.DataExportTask;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null stays null, and Unknown stays Unknown. The two are distinct: a null input never
		/// becomes Unknown.
		/// </summary>
		public static Nullable<CreditsTransactionsRuleTransactionTypeEnum> Transform(Nullable<CreditsTransactionsRuleTransactionTypeDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == CreditsTransactionsRuleTransactionTypeDataContract.Unknown)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeEnum>(CreditsTransactionsRuleTransactionTypeEnum.Unknown);
				}
				else
				if(enumDcValue.Value == CreditsTransactionsRuleTransactionTypeDataContract.DataExportTask)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeEnum>(CreditsTransactionsRuleTransactionTypeEnum.DataExportTask);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<CreditsTransactionsRuleTransactionTypeEnum> list

		/// <summary>
		/// If one entry is not Unknown or DataExportTask, the exception ends the whole conversion.
		/// </summary>
		public static CustomList<CreditsTransactionsRuleTransactionTypeEnum> Transform(CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> enumDcListValue)
		{
			CustomList<CreditsTransactionsRuleTransactionTypeEnum> retValue = null;
			
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				retValue = new CustomList<CreditsTransactionsRuleTransactionTypeEnum>();
				retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach(CreditsTransactionsRuleTransactionTypeDataContract v in enumDcListValue.Items)
                {
                    retValue.Add(Transform(v));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		/// <summary>
		/// Unknown passes through to the service side unchanged; callers that need to refuse it
		/// must check for it themselves.
		/// </summary>
		public static CreditsTransactionsRuleTransactionTypeDataContract Transform(CreditsTransactionsRuleTransactionTypeEnum enumValue)
		{
			if(enumValue == CreditsTransactionsRuleTransactionTypeEnum.Unknown)
			{
				return CreditsTransactionsRuleTransactionTypeDataContract.Unknown;
			}
			else
			if(enumValue == CreditsTransactionsRuleTransactionTypeEnum.DataExportTask)
			{
				return CreditsTransactionsRuleTransactionTypeDataContract.DataExportTask;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null stays null and Unknown stays Unknown. Any other value throws.
		/// </summary>
		public static Nullable<CreditsTransactionsRuleTransactionTypeDataContract> Transform(Nullable<CreditsTransactionsRuleTransactionTypeEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == CreditsTransactionsRuleTransactionTypeEnum.Unknown)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeDataContract>(CreditsTransactionsRuleTransactionTypeDataContract.Unknown);
				}
				else
				if(enumValue.Value == CreditsTransactionsRuleTransactionTypeEnum.DataExportTask)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeDataContract>(CreditsTransactionsRuleTransactionTypeDataContract.DataExportTask);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<CreditsTransactionsRuleTransactionTypeEnum> list

		/// <summary>
		/// Null or empty input gives null. A single bad entry throws before the contract is
		/// returned.
		/// </summary>
		public static CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> Transform(CustomList<CreditsTransactionsRuleTransactionTypeEnum> enumList)
		{
			CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> retValue = null;
			
			if(enumList != null && enumList.Count > 0)
			{
				retValue = new CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract>();
				retValue.Items = new CustomList<CreditsTransactionsRuleTransactionTypeDataContract>();
				retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach(CreditsTransactionsRuleTransactionTypeEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		#endregion
					#region Transform SignatureTypesEnum enumeration value
		/// <summary>
		/// SignText and SignDocument are the only accepted kinds; anything else throws.
		/// </summary>
		public static SignatureTypesEnum Transform(SignatureTypesDataContract enumDcValue)
		{
			if(enumDcValue == SignatureTypesDataContract.SignText)
			{
				return SignatureTypesEnum.SignText;
			}
			else
			if(enumDcValue == SignatureTypesDataContract.SignDocument)
			{
				return SignatureTypesEnum.SignDocument;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null returns null. A value other than SignText or SignDocument throws.
		/// </summary>
		public static Nullable<SignatureTypesEnum> Transform(Nullable<SignatureTypesDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == SignatureTypesDataContract.SignText)
				{
					return new Nullable<SignatureTypesEnum>(SignatureTypesEnum.SignText);
				}
				else
				if(enumDcValue.Value == SignatureTypesDataContract.SignDocument)
				{
					return new Nullable<SignatureTypesEnum>(SignatureTypesEnum.SignDocument);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<SignatureTypesEnum> list

		/// <summary>
		/// Same null-for-empty rule as the other list overloads.
		/// </summary>
		public static CustomList<SignatureTypesEnum> Transform(CustomListDataContract<SignatureTypesDataContract> enumDcListValue)
		{
			CustomList<SignatureTypesEnum> retValue = null;
			
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				retValue = new CustomList<SignatureTypesEnum>();
				retValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
                
                foreach(SignatureTypesDataContract v in enumDcListValue.Items)
                {
                    retValue.Add(Transform(v));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		/// <summary>
		/// The accepted set must match the inbound overload above so round trips do not throw.
		/// </summary>
		public static SignatureTypesDataContract Transform(SignatureTypesEnum enumValue)
		{
			if(enumValue == SignatureTypesEnum.SignText)
			{
				return SignatureTypesDataContract.SignText;
			}
			else
			if(enumValue == SignatureTypesEnum.SignDocument)
			{
				return SignatureTypesDataContract.SignDocument;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null returns null. A value other than SignText or SignDocument throws.
		/// </summary>
		public static Nullable<SignatureTypesDataContract> Transform(Nullable<SignatureTypesEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == SignatureTypesEnum.SignText)
				{
					return new Nullable<SignatureTypesDataContract>(SignatureTypesDataContract.SignText);
				}
				else
				if(enumValue.Value == SignatureTypesEnum.SignDocument)
				{
					return new Nullable<SignatureTypesDataContract>(SignatureTypesDataContract.SignDocument);
				}
				// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
				throw new NotSupportedException();
			}
			else
			{
				return null;
			}
		}
					#region Transform CustomList<SignatureTypesEnum> list

		/// <summary>
		/// Items is created before entries are added; the result is null when the input is null or
		/// empty.
		/// </summary>
		public static CustomListDataContract<SignatureTypesDataContract> Transform(CustomList<SignatureTypesEnum> enumList)
		{
			CustomListDataContract<SignatureTypesDataContract> retValue = null;
			
			if(enumList != null && enumList.Count > 0)
			{
				retValue = new CustomListDataContract<SignatureTypesDataContract>();
				retValue.Items = new CustomList<SignatureTypesDataContract>();
				retValue.HasMoreEntities = enumList.HasMoreEntities;

                foreach(SignatureTypesEnum enumValue in enumList)
                {
                    retValue.Items.Add(Transform(enumValue));
                }
		
			}
			
			return retValue;
		}

		#endregion
		
		#endregion
					#region Transform ExpectedDurationUnitLOVEnum enumeration value
		#endregion
        #endregion
    
    }

    #endregion
}

#endregion
