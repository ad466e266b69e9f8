/*
 * Converts batch-input business-transaction outputs into service response messages, and maps
 * search-query result sets and parameters between data-contract and entity form in both
 * directions. Each Transform overload for a transaction output returns null for null input;
 * otherwise it creates the message and delegates to the matching Fill, which copies members
 * across. Most Fill and parameter mappings copy a member only when it is non-null, so the target
 * keeps its constructed value where the source is missing. Nested objects go to Transform
 * overloads in this class or in the Documents, Common and Querybuilder adapters, and the compiler
 * picks each overload by the argument's static type. Lists coming from data contracts go through
 * the base-class helper TransformDataContractListToCustomList, while lists going to data contracts
 * are built inline here.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
	#region Usings

    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Implementation.Documents;
 	using Fenlalio.CommonLibrary.Services.Implementation.Common;
 	using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
 	using Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions;
 	using Fenlalio.CommonLibrary.Services.Implementation.Batchinput;
	
    #endregion	
	
	public partial class BatchinputServiceAdapter : ServiceAdapterBase
	{
		
		#region Methods 
		// Transform Into Response Message ...
		// Methods AdapterOperations (BusinessClass to ResponseMessage)
		// Methods AdapterOperations (FromAllBusinessTransClassToExchangeData)

		#region FromAllBusinessTransClassToExchangeData
		public static void Fill(BatchInputProcessGetByUniqueIdentifierResponseMessage dc, Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput btOutput)
		{

            // This Fill has no Transform wrapper in this class, so the caller creates the message.
            // btOutput must be non-null, because it is dereferenced without a check.
            if (btOutput.QueryResult != null)
			{
				// The overload is chosen by the static type of QueryResult, and the converted
				// value replaces whatever the message held.
				dc.QueryResult = BatchinputServiceAdapter.Transform(btOutput.QueryResult);
			}

		}

		public static RunBatchInputResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.RunBatchInputBusinessTransactionOuput btOutput)
		{
			// A null output gives a null message, not an empty one, so callers must check the
			// result before using it.
			RunBatchInputResponseMessage result = null;
			if (btOutput != null)
			{
				result = new RunBatchInputResponseMessage();
				// The null guard above is what makes this call safe, since Fill dereferences
				// btOutput directly.
				Fill(result, btOutput);
			}
			
			return result;
		}
		
		public static void Fill(RunBatchInputResponseMessage dc, Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.RunBatchInputBusinessTransactionOuput btOutput)
		{
			// Unlike the other Fill methods, these two members are copied without a null check, so
			// a null file name from the output also lands in the message.
			dc.ExportedFileId = btOutput.ExportedFileId;
			dc.ExportedFileName = btOutput.ExportedFileName;
		}

		public static InitBatchInputProcessEditModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessEditModelBusinessTransactionOuput btOutput)
		{
			InitBatchInputProcessEditModelResponseMessage result = null;
			if (btOutput != null)
			{
				result = new InitBatchInputProcessEditModelResponseMessage();
				Fill(result, btOutput);
			}
			
			return result;
		}
		
		public static void Fill(InitBatchInputProcessEditModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessEditModelBusinessTransactionOuput btOutput)
		{

            // Only members the business transaction actually set are converted; a null one leaves
            // the message's own value in place.
            if (btOutput.BatchInputProcess != null)
			{
				dc.BatchInputProcess = BatchinputServiceAdapter.Transform(btOutput.BatchInputProcess);
			}

            if (btOutput.BatchInputFile != null)
			{
				// The file is mapped by the Documents adapter rather than this one, so changes to
				// its shape belong there.
				dc.BatchInputFile = DocumentsServiceAdapter.Transform(btOutput.BatchInputFile);
			}

		}

		public static InitBatchInputProcessParameterInputModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessParameterInputModelBusinessTransactionOuput btOutput)
		{
			InitBatchInputProcessParameterInputModelResponseMessage result = null;
			if (btOutput != null)
			{
				result = new InitBatchInputProcessParameterInputModelResponseMessage();
				Fill(result, btOutput);
			}
			
			return result;
		}
		
		public static void Fill(InitBatchInputProcessParameterInputModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessParameterInputModelBusinessTransactionOuput btOutput)
		{

            if (btOutput.Parameters != null)
			{
				dc.Parameters = BatchinputServiceAdapter.Transform(btOutput.Parameters);
			}

		}

		public static InitBatchInputProcessManagementModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementModelBusinessTransactionOuput btOutput)
		{
			InitBatchInputProcessManagementModelResponseMessage result = null;
			if (btOutput != null)
			{
				result = new InitBatchInputProcessManagementModelResponseMessage();
				Fill(result, btOutput);
			}
			
			return result;
		}
		
		public static void Fill(InitBatchInputProcessManagementModelResponseMessage dc, Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions.InitBatchInputProcessManagementModelBusinessTransactionOuput btOutput)
		{

            // The nested objects are converted here, while the flags and paging values further
            // down are assigned as they are. Each of them is skipped when null, so a partly filled
            // output yields a partly filled message.
            if (btOutput.MatchingResult != null)
			{
				dc.MatchingResult = BatchinputServiceAdapter.Transform(btOutput.MatchingResult);
			}

            if (btOutput.SearchCriteria != null)
			{
				dc.SearchCriteria = BatchinputServiceAdapter.Transform(btOutput.SearchCriteria);
			}

            if (btOutput.DisplayAdvancedParams != null)
			{
				// This is a plain assignment with no conversion, so the message and the output
				// share the same value type for this member.
				dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
			}

            if (btOutput.SearchExecuted != null)
			{
				dc.SearchExecuted = btOutput.SearchExecuted;
			}

            // PageNumber, StartIndex and EndIndex are copied independently. If only some are set,
            // the message can end up with a mix of new values and its own defaults.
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

			if (btOutput.CustomSearchMode != null)
			{
				dc.CustomSearchMode = btOutput.CustomSearchMode;
            }

            // Folder data is mapped through the Common adapter, both the single selected folder
            // and the extra folders collection.
            if (btOutput.SelectedFolder != null)
			{
				dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
			}

            if (btOutput.ExtraFolders != null)
			{
				dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
			}

            // The custom query result and its columns come from the query builder, so the
            // Querybuilder adapter owns their mapping.
            if (btOutput.CustomQueryResult != null)
			{
				dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
			}

            if (btOutput.CustomQueryColumns != null)
			{
				dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
			}

		}
		#endregion

		// Methods AdapterOperations (DataContract to Entity)

		#region BatchInputProcessIndexedSearchQuery_BatchInputProcessIndexedSearchQueryResultSet
		public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet Transform(BatchInputProcessIndexedSearchQueryResultSetDataContract dc)
		{
			// Contract to entity. All four fields are copied unconditionally, null values
			// included, unlike the guarded parameter mapping further down.
			Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet result = null;
			if(dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet();
				result.Id = dc.Id;
				result.Name = dc.Name;
				result.Description = dc.Description;
				result.RunCount = dc.RunCount;
			}

			return result;
		}

		public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> dcs)
		{
			// Transform is passed as a method group; the explicit type arguments make the compiler
			// bind it to the element overload taking
			// BatchInputProcessIndexedSearchQueryResultSetDataContract.
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet, BatchInputProcessIndexedSearchQueryResultSetDataContract>(dcs, Transform);
		}
		#endregion
		
		// Methods AdapterOperations (Entity to DataContract)

		#region BatchInputProcessIndexedSearchQuery_BatchInputProcessIndexedSearchQueryResultSet
		public static BatchInputProcessIndexedSearchQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet customResultSet)
		{
			// Entity to contract, the mirror of the mapping above. The same four fields are copied
			// so that a round trip keeps them.
			BatchInputProcessIndexedSearchQueryResultSetDataContract result = null;
			if(customResultSet != null)
			{
				result = new BatchInputProcessIndexedSearchQueryResultSetDataContract();
				result.Id = customResultSet.Id;
				result.Name = customResultSet.Name;
				result.Description = customResultSet.Description;
				result.RunCount = customResultSet.RunCount;
			}

			return result;
		}

		public static CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> results = null;
			// Both a null list and an empty list return null. For example, an empty list whose
			// HasMoreEntities is true still yields null, so that flag is lost for it.
			if (customResultSets != null && customResultSets.Count > 0)
			{ 
				results = new CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract>(); 
				results.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BatchInputProcessIndexedSearchQueryResultSetDataContract>(); 
				// The paging flag is carried over before the items so the caller can tell whether
				// more rows exist beyond this page.
				results.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryResultSet customResultSet in customResultSets) 
				{
					// Each element is converted by the entity-to-contract overload above. A null
					// element comes back as null and is still added, so Items keeps the source's
					// count and order.
					results.Items.Add(BatchinputServiceAdapter.Transform(customResultSet));
				}
			} 
			return results; 
		}
		#endregion
		
		// Methods AdapterOperations (DataContract to Entity)

		#region BatchInputProcessSearchQuery_BatchInputProcessSearchQueryResultSet
		public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet Transform(BatchInputProcessSearchQueryResultSetDataContract dc)
		{
			// The non-indexed result set uses the same four-field mapping as the indexed one, also
			// without null checks.
			Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet result = null;
			if(dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet();
				result.Id = dc.Id;
				result.Name = dc.Name;
				result.Description = dc.Description;
				result.RunCount = dc.RunCount;
			}

			return result;
		}

		public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> dcs)
		{
			// The type arguments bind Transform to the element overload for
			// BatchInputProcessSearchQueryResultSetDataContract.
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet, BatchInputProcessSearchQueryResultSetDataContract>(dcs, Transform);
		}
		#endregion
		
		// Methods AdapterOperations (Entity to DataContract)

		#region BatchInputProcessSearchQuery_BatchInputProcessSearchQueryResultSet
		public static BatchInputProcessSearchQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet customResultSet)
		{
			// This mirror mapping must be kept in step with the contract-to-entity mapping above
			// whenever a field is added.
			BatchInputProcessSearchQueryResultSetDataContract result = null;
			if(customResultSet != null)
			{
				result = new BatchInputProcessSearchQueryResultSetDataContract();
				result.Id = customResultSet.Id;
				result.Name = customResultSet.Name;
				result.Description = customResultSet.Description;
				result.RunCount = customResultSet.RunCount;
			}

			return result;
		}

		public static CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> results = null;
			// As with the indexed variant, an empty list becomes null rather than an empty
			// contract list.
			if (customResultSets != null && customResultSets.Count > 0)
			{ 
				results = new CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract>(); 
				results.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BatchInputProcessSearchQueryResultSetDataContract>(); 
				results.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryResultSet customResultSet in customResultSets) 
				{
					// Elements are converted one by one in source order through the single-item
					// overload above.
					results.Items.Add(BatchinputServiceAdapter.Transform(customResultSet));
				}
			} 
			return results; 
		}
		#endregion
		
		// Methods AdapterOperations (DataContract to Entity)

		#region BatchInputProcessIndexedSearchQuery_BatchInputProcessIndexedSearchQueryParameters
		public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryParameters Transform(BatchInputProcessIndexedSearchQueryParametersDataContract dc)
		{
			// Contract to entity for search parameters. A null contract gives a null entity, not
			// an entity with default parameters.
			Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryParameters result = null;
			if(dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryParameters();
				// Each parameter is copied only when the contract supplies it, so the entity's own
				// initial values remain for any that are left out.
				if(dc.Name != null)
				{
					result.Name = dc.Name;
				}
				if(dc.Description != null)
				{
					result.Description = dc.Description;
				}
				// StartIdx and EndIdx are guarded separately, so a contract may set one bound and
				// leave the other at the entity's default.
				if(dc.StartIdx != null)
				{
					result.StartIdx = dc.StartIdx;
				}
				if(dc.EndIdx != null)
				{
					result.EndIdx = dc.EndIdx;
				}
				if(dc.OrderParam != null)
				{
					// The ordering parameter is a nested object and goes through the Transform
					// overload in this class that matches its type.
					result.OrderParam = BatchinputServiceAdapter.Transform(dc.OrderParam);
				}
				if(dc.AllWords2Search != null)
				{
					result.AllWords2Search = dc.AllWords2Search;
				}
			}

			return result;
		}

		public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<BatchInputProcessIndexedSearchQueryParametersDataContract> dcs)
		{
			// The explicit type arguments bind Transform to the single-contract overload above, so
			// each list element gets the same guarded per-member copy.
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchQueryParameters, BatchInputProcessIndexedSearchQueryParametersDataContract>(dcs, Transform);
		}
		#endregion
		#endregion
    }
}
