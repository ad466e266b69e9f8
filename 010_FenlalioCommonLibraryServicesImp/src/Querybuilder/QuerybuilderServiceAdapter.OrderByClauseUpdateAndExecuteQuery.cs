/*
 * Converts query-builder order-by clauses between entities and update data contracts in both
 * directions, and maps request messages to business-transaction inputs and transaction outputs to
 * response messages. Every Transform overload here returns null for null input; otherwise it
 * creates the target and either copies fields itself or hands the new object to a matching Fill
 * overload. The Fill overloads do the copying and read their source without a null check, so they
 * rely on Transform having screened it. Nested values go through other Transform overloads, picked
 * by the compiler from the argument type.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter : ServiceAdapterBase
	{
		#region OrderByClauseUpdateDataContract
		/// <summary>
		/// Builds the update contract for one clause: identity first, then audit fields through
		/// SOAAdapter, then the clause's own fields, with Direction converted by the enum-level
		/// Transform overload.
		/// </summary>
		public static OrderByClauseUpdateDataContract TransformToUpdateAttributeGroup(OrderByClause ent)
		{
			OrderByClauseUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new OrderByClauseUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				
				// Audit Fields
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				dc.Alias = ent.Alias;
				dc.Direction = Transform(ent.Direction);
				dc.Id = ent.Id;
				dc.CustomQueryOrderById = ent.CustomQueryOrderById;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
		/// <summary>
		/// Passes the single-clause method above as the per-item converter to the base-class list
		/// helper, so each element is mapped exactly as that method maps it.
		/// </summary>
		public static CustomListDataContract<OrderByClauseUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OrderByClause> ents)
		{
			return TransformEntityListToDataContractList<OrderByClauseUpdateDataContract, OrderByClause>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Reverse of the update mapping; audit fields are not copied back onto the entity in this
		/// direction.
		/// </summary>
		public static OrderByClause Transform(OrderByClauseUpdateDataContract dc)
		{
			OrderByClause ent = null;
			if (dc != null)
			{
				ent = new OrderByClause();
				ent.InternalUID = dc.InternalUID;
				
				// A positive Id marks the entity as already existing: Id 42 calls MarkOld, while
				// Id 0 or a negative Id leaves the entity in its freshly constructed state.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Alias = dc.Alias;
				ent.Direction = Transform(dc.Direction);
				// Id is still copied even when it is not positive, so the entity carries whatever
				// value the contract sent.
				ent.Id = dc.Id;
				ent.CustomQueryOrderById = dc.CustomQueryOrderById;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}
		/// <summary>
		/// Same list pattern as above, using the contract-to-entity overload as the per-item
		/// converter.
		/// </summary>
		public static EntityList<OrderByClause> Transform(CustomListDataContract<OrderByClauseUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<OrderByClause, OrderByClauseUpdateDataContract>(dcs, Transform);
		}
		#endregion
		
		// Business Transactions 
		#region Transform(To) InitQueryBuilderSampleModelBusinessTransactionInput

		public static InitQueryBuilderSampleModelBusinessTransactionInput Transform(InitQueryBuilderSampleModelRequestMessage dc) 
		{
			// Null request gives a null input; the caller must handle that rather than expect an
			// empty input.
			InitQueryBuilderSampleModelBusinessTransactionInput btInput = null;

			if(dc != null) 
			{
				btInput = new InitQueryBuilderSampleModelBusinessTransactionInput(); 
	
				Fill(btInput, dc);
			}

			return btInput;
		}
	    
		/// <summary>
		/// ControllerInitActionName is copied only when set, so a null in the request leaves the
		/// input's own default in place.
		/// </summary>
		public static void Fill(InitQueryBuilderSampleModelBusinessTransactionInput btInput,  InitQueryBuilderSampleModelRequestMessage dc)
		{
			if (dc.ControllerInitActionName != null)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		#endregion

		#region Transform(To) InitQueryBuilderColumnSelectModelBusinessTransactionInput

		public static InitQueryBuilderColumnSelectModelBusinessTransactionInput Transform(InitQueryBuilderColumnSelectModelRequestMessage dc) 
		{
			InitQueryBuilderColumnSelectModelBusinessTransactionInput btInput = null;

			if(dc != null) 
			{
				btInput = new InitQueryBuilderColumnSelectModelBusinessTransactionInput(); 
	
				Fill(btInput, dc);
			}

			return btInput;
		}
	    
		/// <summary>
		/// Same rule as the sample-model Fill: only a non-null ControllerInitActionName is copied.
		/// </summary>
		public static void Fill(InitQueryBuilderColumnSelectModelBusinessTransactionInput btInput,  InitQueryBuilderColumnSelectModelRequestMessage dc)
		{
			if (dc.ControllerInitActionName != null)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		#endregion

		#region Transform(To) InitQueryFolderEditModelBusinessTransactionInput

		public static InitQueryFolderEditModelBusinessTransactionInput Transform(InitQueryFolderEditModelRequestMessage dc) 
		{
			InitQueryFolderEditModelBusinessTransactionInput btInput = null;

			if(dc != null) 
			{
				btInput = new InitQueryFolderEditModelBusinessTransactionInput(); 
	
				Fill(btInput, dc);
			}

			return btInput;
		}
	    
		/// <summary>
		/// Same conditional copy of ControllerInitActionName as the other init-model inputs.
		/// </summary>
		public static void Fill(InitQueryFolderEditModelBusinessTransactionInput btInput,  InitQueryFolderEditModelRequestMessage dc)
		{
			if (dc.ControllerInitActionName != null)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		#endregion

		#region Transform(To) ExecuteQueryBusinessTransactionInput

		public static ExecuteQueryBusinessTransactionInput Transform(ExecuteQueryRequestMessage dc) 
		{
			ExecuteQueryBusinessTransactionInput btInput = null;

			if(dc != null) 
			{
				btInput = new ExecuteQueryBusinessTransactionInput(); 
	
				Fill(btInput, dc);
			}

			return btInput;
		}
	    
		/// <summary>
		/// Unlike the init-model inputs, every field here is copied without a null check, so null
		/// values in the request pass straight through.
		/// </summary>
		public static void Fill(ExecuteQueryBusinessTransactionInput btInput,  ExecuteQueryRequestMessage dc)
		{
			btInput.QueryText = dc.QueryText;
			btInput.StartIndex = dc.StartIndex;
			btInput.EndIndex = dc.EndIndex;
			btInput.HasPagingLogic = dc.HasPagingLogic;
			// The column list goes through its own Transform overload and is then cast to
			// CustomList of QueryResultColumn; the cast throws at runtime if that overload returns
			// some other list type.
			btInput.Columns = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn>)Transform(dc.Columns);
		}

		#endregion

		#region Transform(To) InitQueryBuilderColumnSelectModelResponseMessage		
	        
		public static InitQueryBuilderColumnSelectModelResponseMessage Transform(InitQueryBuilderColumnSelectModelBusinessTransactionOuput btOutput)
		{
			InitQueryBuilderColumnSelectModelResponseMessage dc = null;

			if(btOutput != null) 
			{
				dc = new InitQueryBuilderColumnSelectModelResponseMessage(); 
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Each output member is copied only when non-null, so any member the transaction left null
		/// keeps the response message's default value.
		/// </summary>
		public static void Fill(InitQueryBuilderColumnSelectModelResponseMessage dc, InitQueryBuilderColumnSelectModelBusinessTransactionOuput btOutput) 
		{
			if (btOutput.BomDescriptors != null)
			{
				// Collections and nested objects are converted by their own Transform overloads,
				// while the selected bom name is a direct assignment.
				dc.BomDescriptors = Transform(btOutput.BomDescriptors); 
			}
						
			if (btOutput.SelectedMainBom != null)
			{
				dc.SelectedMainBom = Transform(btOutput.SelectedMainBom); 
			}
						
			if (btOutput.SelectedMainBomName != null)
			{
				dc.SelectedMainBomName = btOutput.SelectedMainBomName; 
			}
						
			if (btOutput.SelectedPaths != null)
			{
				dc.SelectedPaths = Transform(btOutput.SelectedPaths); 
			}
		}

		#endregion

		#region Transform(To) InitQueryBuilderSampleModelResponseMessage		
	        
		public static InitQueryBuilderSampleModelResponseMessage Transform(InitQueryBuilderSampleModelBusinessTransactionOuput btOutput)
		{
			InitQueryBuilderSampleModelResponseMessage dc = null;

			if(btOutput != null) 
			{
				dc = new InitQueryBuilderSampleModelResponseMessage(); 
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Same null-guarded copy for every member; the null checks on members such as PageNumber
		/// and StartIndex mean they are reference or nullable types, and an unset one stays at the
		/// response default.
		/// </summary>
		public static void Fill(InitQueryBuilderSampleModelResponseMessage dc, InitQueryBuilderSampleModelBusinessTransactionOuput btOutput) 
		{
			if (btOutput.CustomQuery != null)
			{
				dc.CustomQuery = Transform(btOutput.CustomQuery); 
			}
						
			if (btOutput.CallerScreenCode != null)
			{
				dc.CallerScreenCode = btOutput.CallerScreenCode; 
			}
						
			if (btOutput.QueryResult != null)
			{
				// QueryResult and the lookup lists like BoolValues, FilterTypes and
				// FilterOperators are converted, while flags, indexes and names are copied as they
				// are.
				dc.QueryResult = Transform(btOutput.QueryResult); 
			}
						
			if (btOutput.BoolValues != null)
			{
				dc.BoolValues = Transform(btOutput.BoolValues); 
			}
						
			if (btOutput.GraphicMode != null)
			{
				dc.GraphicMode = btOutput.GraphicMode; 
			}
						
			if (btOutput.ShowSaveButton != null)
			{
				dc.ShowSaveButton = btOutput.ShowSaveButton; 
			}
						
			if (btOutput.BomDescriptors != null)
			{
				dc.BomDescriptors = Transform(btOutput.BomDescriptors); 
			}
						
			if (btOutput.WhereClauseBomPaths != null)
			{
				dc.WhereClauseBomPaths = Transform(btOutput.WhereClauseBomPaths); 
			}
						
			if (btOutput.SelectedMainBom != null)
			{
				dc.SelectedMainBom = Transform(btOutput.SelectedMainBom); 
			}
						
			if (btOutput.AllAvailableFields != null)
			{
				dc.AllAvailableFields = Transform(btOutput.AllAvailableFields); 
			}
						
			if (btOutput.FilterTypes != null)
			{
				dc.FilterTypes = Transform(btOutput.FilterTypes); 
			}
						
			if (btOutput.FilterOperators != null)
			{
				dc.FilterOperators = Transform(btOutput.FilterOperators); 
			}
						
			// The paging values are copied independently, so a set StartIndex with a null EndIndex
			// yields a response with only StartIndex filled.
			if (btOutput.PageNumber != null)
			{
				dc.PageNumber = btOutput.PageNumber; 
			}
						
			if (btOutput.StartIndex != null)
			{
				dc.StartIndex = btOutput.StartIndex; 
			}
						
			if (btOutput.EndIndex != null)
			{
				dc.EndIndex = btOutput.EndIndex; 
			}
						
			if (btOutput.CurrentPagingStyle != null)
			{
				dc.CurrentPagingStyle = btOutput.CurrentPagingStyle; 
			}
						
			if (btOutput.PreSelectedBom != null)
			{
				dc.PreSelectedBom = btOutput.PreSelectedBom; 
			}
						
			if (btOutput.ApplicationName != null)
			{
				dc.ApplicationName = btOutput.ApplicationName; 
			}
		}

		#endregion

		#region Transform(To) InitQueryFolderEditModelResponseMessage		
	        
		public static InitQueryFolderEditModelResponseMessage Transform(InitQueryFolderEditModelBusinessTransactionOuput btOutput)
		{
			InitQueryFolderEditModelResponseMessage dc = null;

			if(btOutput != null) 
			{
				dc = new InitQueryFolderEditModelResponseMessage(); 
				Fill(dc, btOutput); 
			}

			return dc;
		}

		/// <summary>
		/// Folder and owner-type values are converted by CommonServiceAdapter rather than this
		/// class, since they belong to the common contracts.
		/// </summary>
		public static void Fill(InitQueryFolderEditModelResponseMessage dc, InitQueryFolderEditModelBusinessTransactionOuput btOutput) 
		{
			if (btOutput.NewFolder != null)
			{
				dc.NewFolder = CommonServiceAdapter.Transform(btOutput.NewFolder); 
			}
						
			if (btOutput.OwnerTypes != null)
			{
				dc.OwnerTypes = CommonServiceAdapter.Transform(btOutput.OwnerTypes); 
			}
						
			// The query name and description are plain values and are copied only when present.
			if (btOutput.QueryDescription != null)
			{
				dc.QueryDescription = btOutput.QueryDescription; 
			}
						
			if (btOutput.QueryName != null)
			{
				dc.QueryName = btOutput.QueryName; 
			}
		}

		#endregion

		#region Transform(To) ExecuteQueryResponseMessage		
	        
		/// <summary>
		/// Returns null for null output; otherwise it delegates to the Fill overload that takes
		/// this response message and transaction output pair.
		/// </summary>
		public static ExecuteQueryResponseMessage Transform(ExecuteQueryBusinessTransactionOuput btOutput)
		{
			ExecuteQueryResponseMessage dc = null;

			if(btOutput != null) 
			{
				dc = new ExecuteQueryResponseMessage(); 
				Fill(dc, btOutput); 
			}

			return dc;
		}


		#endregion
	}
}
