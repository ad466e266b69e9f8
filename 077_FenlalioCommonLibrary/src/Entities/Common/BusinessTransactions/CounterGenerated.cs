/*
 * Declares the generated counter transactions: get all, get by id, next value, and a combined
 * create-update-delete. The read and save transactions implement ExecuteInternal here by calling
 * CounterGenerated.Repository, while the next-value base leaves it to the derived class in
 * Counter.cs. Each base fixes a default name under CommonLibrary.Common and passes false for
 * billing, and its Input and Output properties carry data into and out of the execution.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class CounterGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public CounterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CounterGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CounterGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CounterGetAllBusinessTransactionInput Input { get; set; }
	
		public CounterGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Creates the output and fills QueryResult from the repository's GetAll, passing
		/// GetAuditFields through unchanged, including null when the caller left it unset.
		/// </summary>
		protected override void ExecuteInternal()
		{
            Output = new CounterGetAllBusinessTransactionOuput();

            Output.QueryResult = CounterGenerated.Repository.GetAll(Input.GetAuditFields);
        }
	}

	/// <summary>
	/// Adds only constructors, so executing it runs the inherited GetAll logic; the parent
	/// constructor reuses the parent's application, session and process info.
	/// </summary>
	public class CounterGetAllBusinessTransaction : CounterGetAllBusinessTransactionGenerated
	{
		public CounterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public CounterGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CounterGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

		
	public class CounterGetAllBusinessTransactionInputGenerated
	{
				
		/// <summary>
		/// Nullable; an unset value reaches GetAll as null.
		/// </summary>
		public bool? GetAuditFields {get; set; }				
	}

	public class CounterGetAllBusinessTransactionInput : CounterGetAllBusinessTransactionInputGenerated
	{
		public CounterGetAllBusinessTransactionInput()
		{
		}
	}

	public class CounterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Counter> QueryResult { get; set; }		
	}

	public class CounterGetAllBusinessTransactionOuput : CounterGetAllBusinessTransactionOuputGenerated
	{
		public CounterGetAllBusinessTransactionOuput()
			: base()
		{
		}
	}
	public abstract class CounterGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public CounterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CounterGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CounterGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CounterGetByIdBusinessTransactionInput Input { get; set; }
	
		public CounterGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Id is a plain long, so an Input whose Id was never set asks the repository for id 0.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CounterGetByIdBusinessTransactionOuput();
            // QueryResult holds whatever single Counter GetById returns for that id and audit
            // flag.
            Output.QueryResult = CounterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
	}

	/// <summary>
	/// Adds only constructors; executing it runs the GetById logic above.
	/// </summary>
	public class CounterGetByIdBusinessTransaction : CounterGetByIdBusinessTransactionGenerated
	{
		public CounterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public CounterGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CounterGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

		
	public class CounterGetByIdBusinessTransactionInputGenerated
	{
				
		public long Id {get; set; }				
			
		public bool? GetAuditFields {get; set; }				
	}

	public class CounterGetByIdBusinessTransactionInput : CounterGetByIdBusinessTransactionInputGenerated
	{
		public CounterGetByIdBusinessTransactionInput()
		{
		}
	}

	public class CounterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Counter QueryResult { get; set; }		
	}

	public class CounterGetByIdBusinessTransactionOuput : CounterGetByIdBusinessTransactionOuputGenerated
	{
		public CounterGetByIdBusinessTransactionOuput()
			: base()
		{
		}
	}
	/// <summary>
	/// Leaves ExecuteInternal to CounterNextValueBusinessTransaction, which parses CounterName and
	/// fills NextValue.
	/// </summary>
	public abstract class CounterNextValueBusinessTransactionGenerated : BusinessTransaction
	{
		public CounterNextValueBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CounterNextValue", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CounterNextValueBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CounterNextValueBusinessTransactionInput Input { get; set; }
	
		public CounterNextValueBusinessTransactionOuput Output { get; set; }
	}

		
	public class CounterNextValueBusinessTransactionInputGenerated
	{
				
		public string CounterName {get; set; }				
	}

	public class CounterNextValueBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
				
		/// <summary>
		/// NextValue is text, and stays null when the counter name does not parse.
		/// </summary>
		public string NextValue {get; set; }				
	}
	public abstract class CUDCounterBusinessTransactionGenerated : BusinessTransaction
	{
		public CUDCounterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDCounter", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDCounterBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDCounterBusinessTransactionInput Input { get; set; }
	
		public CUDCounterBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Builds one EntityList for a single Save: new and changed counters go in as entities and
		/// deletions as ids in RemovedIds. Each list is used only when it is non-null and
		/// non-empty, so with all three empty Save still runs on an empty list. Input itself must
		/// be set, since its lists are read without a null check.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<Counter> entityList = new EntityList<Counter>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				// Created and updated counters land in the same list without any marker from this
				// method.
				entityList.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions go in by id only; for example EntitiesToDelete of 7 and 9 adds those
				// two ids, and they are not echoed in the output.
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// Output is built only after Save returns, so if Save throws, Output is not assigned
			// by this run.
			CounterGenerated.Repository.Save(entityList);

			Output = new CUDCounterBusinessTransactionOuput();

			// Output lists are filled from the same input lists under the same conditions; for
			// example two created and one updated counter give CreatedEntities of two and
			// UpdatedEntities of one, while an empty or null input list leaves its output list
			// null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<Counter>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<Counter>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

		
	public class CUDCounterBusinessTransactionInputGenerated
	{
				
		public CustomList<Counter> EntitiesToCreate {get; set; }				
			
		public CustomList<Counter> EntitiesToUpdate {get; set; }				
			
		/// <summary>
		/// Ids of counters to delete, the same long type used by the get-by-id input's Id.
		/// </summary>
		public CustomList<long> EntitiesToDelete {get; set; }				
	}

	public class CUDCounterBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
				
		/// <summary>
		/// Set only when the matching input list had entries; otherwise null.
		/// </summary>
		public CustomList<Counter> CreatedEntities {get; set; }				
			
		public CustomList<Counter> UpdatedEntities {get; set; }				
	}
}
