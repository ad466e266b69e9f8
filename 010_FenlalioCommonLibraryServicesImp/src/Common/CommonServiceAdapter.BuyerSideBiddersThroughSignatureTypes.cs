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
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.All)
			{
				return RequestViewBuyerSideBiddersEnum.All;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.Invited)
			{
				return RequestViewBuyerSideBiddersEnum.Invited;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.Interested)
			{
				return RequestViewBuyerSideBiddersEnum.Interested;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.RegisterToReply)
			{
				return RequestViewBuyerSideBiddersEnum.RegisterToReply;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.Replied)
			{
				return RequestViewBuyerSideBiddersEnum.Replied;
			}
			else
			if(enumDcValue == RequestViewBuyerSideBiddersDataContract.Deprecated)
			{
				return RequestViewBuyerSideBiddersEnum.Deprecated;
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
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.All)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.All);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.Invited)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.Invited);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.Interested)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.Interested);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.RegisterToReply)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.RegisterToReply);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.Replied)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.Replied);
				}
				else
				if(enumDcValue.Value == RequestViewBuyerSideBiddersDataContract.Deprecated)
				{
					return new Nullable<RequestViewBuyerSideBiddersEnum>(RequestViewBuyerSideBiddersEnum.Deprecated);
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
			if(enumValue == RequestViewBuyerSideBiddersEnum.All)
			{
				return RequestViewBuyerSideBiddersDataContract.All;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.Invited)
			{
				return RequestViewBuyerSideBiddersDataContract.Invited;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.Interested)
			{
				return RequestViewBuyerSideBiddersDataContract.Interested;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.RegisterToReply)
			{
				return RequestViewBuyerSideBiddersDataContract.RegisterToReply;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.Replied)
			{
				return RequestViewBuyerSideBiddersDataContract.Replied;
			}
			else
			if(enumValue == RequestViewBuyerSideBiddersEnum.Deprecated)
			{
				return RequestViewBuyerSideBiddersDataContract.Deprecated;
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
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.All)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.All);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.Invited)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.Invited);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.Interested)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.Interested);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.RegisterToReply)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.RegisterToReply);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.Replied)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.Replied);
				}
				else
				if(enumValue.Value == RequestViewBuyerSideBiddersEnum.Deprecated)
				{
					return new Nullable<RequestViewBuyerSideBiddersDataContract>(RequestViewBuyerSideBiddersDataContract.Deprecated);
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
		/// A value of this enum without a branch throws, even if it shares a name with a
		/// buyer-view member.
		/// </summary>
		public static PlanedAcquisitonsExcelOptionsLOVEnum Transform(PlanedAcquisitonsExcelOptionsLOVDataContract enumDcValue)
		{
			if(enumDcValue == PlanedAcquisitonsExcelOptionsLOVDataContract.ExportAcquisitions)
			{
				return PlanedAcquisitonsExcelOptionsLOVEnum.ExportAcquisitions;
			}
			else
			if(enumDcValue == PlanedAcquisitonsExcelOptionsLOVDataContract.ImportAcquisitions)
			{
				return PlanedAcquisitonsExcelOptionsLOVEnum.ImportAcquisitions;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null input returns null.
		/// </summary>
		public static Nullable<PlanedAcquisitonsExcelOptionsLOVEnum> Transform(Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == PlanedAcquisitonsExcelOptionsLOVDataContract.ExportAcquisitions)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVEnum>(PlanedAcquisitonsExcelOptionsLOVEnum.ExportAcquisitions);
				}
				else
				if(enumDcValue.Value == PlanedAcquisitonsExcelOptionsLOVDataContract.ImportAcquisitions)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVEnum>(PlanedAcquisitonsExcelOptionsLOVEnum.ImportAcquisitions);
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
			if(enumValue == PlanedAcquisitonsExcelOptionsLOVEnum.ExportAcquisitions)
			{
				return PlanedAcquisitonsExcelOptionsLOVDataContract.ExportAcquisitions;
			}
			else
			if(enumValue == PlanedAcquisitonsExcelOptionsLOVEnum.ImportAcquisitions)
			{
				return PlanedAcquisitonsExcelOptionsLOVDataContract.ImportAcquisitions;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null input returns null.
		/// </summary>
		public static Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract> Transform(Nullable<PlanedAcquisitonsExcelOptionsLOVEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == PlanedAcquisitonsExcelOptionsLOVEnum.ExportAcquisitions)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract>(PlanedAcquisitonsExcelOptionsLOVDataContract.ExportAcquisitions);
				}
				else
				if(enumValue.Value == PlanedAcquisitonsExcelOptionsLOVEnum.ImportAcquisitions)
				{
					return new Nullable<PlanedAcquisitonsExcelOptionsLOVDataContract>(PlanedAcquisitonsExcelOptionsLOVDataContract.ImportAcquisitions);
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
		/// Only values outside the listed members throw.
		/// </summary>
		public static CreditsTransactionsRuleTransactionTypeEnum Transform(CreditsTransactionsRuleTransactionTypeDataContract enumDcValue)
		{
			if(enumDcValue == CreditsTransactionsRuleTransactionTypeDataContract.Credit)
			{
				return CreditsTransactionsRuleTransactionTypeEnum.Credit;
			}
			else
			if(enumDcValue == CreditsTransactionsRuleTransactionTypeDataContract.Debit)
			{
				return CreditsTransactionsRuleTransactionTypeEnum.Debit;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		public static Nullable<CreditsTransactionsRuleTransactionTypeEnum> Transform(Nullable<CreditsTransactionsRuleTransactionTypeDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == CreditsTransactionsRuleTransactionTypeDataContract.Credit)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeEnum>(CreditsTransactionsRuleTransactionTypeEnum.Credit);
				}
				else
				if(enumDcValue.Value == CreditsTransactionsRuleTransactionTypeDataContract.Debit)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeEnum>(CreditsTransactionsRuleTransactionTypeEnum.Debit);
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
		
		public static CreditsTransactionsRuleTransactionTypeDataContract Transform(CreditsTransactionsRuleTransactionTypeEnum enumValue)
		{
			if(enumValue == CreditsTransactionsRuleTransactionTypeEnum.Credit)
			{
				return CreditsTransactionsRuleTransactionTypeDataContract.Credit;
			}
			else
			if(enumValue == CreditsTransactionsRuleTransactionTypeEnum.Debit)
			{
				return CreditsTransactionsRuleTransactionTypeDataContract.Debit;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// A value without a branch throws.
		/// </summary>
		public static Nullable<CreditsTransactionsRuleTransactionTypeDataContract> Transform(Nullable<CreditsTransactionsRuleTransactionTypeEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == CreditsTransactionsRuleTransactionTypeEnum.Credit)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeDataContract>(CreditsTransactionsRuleTransactionTypeDataContract.Credit);
				}
				else
				if(enumValue.Value == CreditsTransactionsRuleTransactionTypeEnum.Debit)
				{
					return new Nullable<CreditsTransactionsRuleTransactionTypeDataContract>(CreditsTransactionsRuleTransactionTypeDataContract.Debit);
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
		public static SignatureTypesEnum Transform(SignatureTypesDataContract enumDcValue)
		{
			if(enumDcValue == SignatureTypesDataContract.DigitalSignature)
			{
				return SignatureTypesEnum.DigitalSignature;
			}
			else
			if(enumDcValue == SignatureTypesDataContract.RemoteSignature)
			{
				return SignatureTypesEnum.RemoteSignature;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null returns null.
		/// </summary>
		public static Nullable<SignatureTypesEnum> Transform(Nullable<SignatureTypesDataContract> enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				if(enumDcValue.Value == SignatureTypesDataContract.DigitalSignature)
				{
					return new Nullable<SignatureTypesEnum>(SignatureTypesEnum.DigitalSignature);
				}
				else
				if(enumDcValue.Value == SignatureTypesDataContract.RemoteSignature)
				{
					return new Nullable<SignatureTypesEnum>(SignatureTypesEnum.RemoteSignature);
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
			if(enumValue == SignatureTypesEnum.DigitalSignature)
			{
				return SignatureTypesDataContract.DigitalSignature;
			}
			else
			if(enumValue == SignatureTypesEnum.RemoteSignature)
			{
				return SignatureTypesDataContract.RemoteSignature;
			}
			// throw an exception if a new element is added to the enumeration that was not taken into account in this method 
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Null returns null.
		/// </summary>
		public static Nullable<SignatureTypesDataContract> Transform(Nullable<SignatureTypesEnum> enumValue)
		{
			if(enumValue.HasValue)
			{
				if(enumValue.Value == SignatureTypesEnum.DigitalSignature)
				{
					return new Nullable<SignatureTypesDataContract>(SignatureTypesDataContract.DigitalSignature);
				}
				else
				if(enumValue.Value == SignatureTypesEnum.RemoteSignature)
				{
					return new Nullable<SignatureTypesDataContract>(SignatureTypesDataContract.RemoteSignature);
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
