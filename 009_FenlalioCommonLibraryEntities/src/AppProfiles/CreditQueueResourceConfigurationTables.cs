/*
 * Turns lists of credit queue resource configurations into streams of SqlDataRecord rows. The
 * insert and update tables each build one record with a fixed column layout. For each entity, in
 * list order, they fill that record, hand it to the entity and yield it. The repository's
 * CreateInsertTable and CreateUpdateTable return the first two of these types. The delete table
 * only passes ids to its base.
 */
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Insert Table.
	/// </summary>
	public class CreditQueueResourceConfigurationInsertTable : InsertTable<CreditQueueResourceConfiguration>, IEnumerable<SqlDataRecord>
	{
		#region Constructors
		
		public CreditQueueResourceConfigurationInsertTable():base()
		{
		}

        public CreditQueueResourceConfigurationInsertTable(IEnumerable<CreditQueueResourceConfiguration> list)
            : base(list)
        {
        }

		#endregion

		#region Enumerable Interface
		/// <summary>
		/// This is an explicit interface implementation, so rows are produced only through
		/// IEnumerable&lt;SqlDataRecord&gt;. The same record instance is yielded for every entity,
		/// so a consumer must read each row before advancing, because the next step overwrites its
		/// values.
		/// </summary>
		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Values below are set by ordinal, so this column order is the layout every row
			// follows: for example, ordinal 5 is ResourceName and ordinal 10 is PersistOrder.
			SqlDataRecord record = new SqlDataRecord( new SqlMetaData("CreditQueue",SqlDbType.BigInt)
				 , new SqlMetaData("MonthPeriod",SqlDbType.Int)
				 , new SqlMetaData("CreditsToAdd",SqlDbType.Int)
				 , new SqlMetaData("PreLoad",SqlDbType.Int)
				 , new SqlMetaData("ExpirationPeriod",SqlDbType.Int)
				 , new SqlMetaData("ResourceName",SqlDbType.NVarChar,100)
				 , new SqlMetaData("FallBackCreditQueueName",SqlDbType.NVarChar,100)
				 , new SqlMetaData("UnLimited",SqlDbType.Bit)
				 , new SqlMetaData("CanGoNegative",SqlDbType.Bit)
				 , new SqlMetaData("IsVisible",SqlDbType.Bit)
				 , new SqlMetaData("PersistOrder",SqlDbType.Int));
			// Walks the entities this table holds as a list, in list order.
			foreach (CreditQueueResourceConfiguration item in (List<CreditQueueResourceConfiguration>)this)
			{
									record.SetInt64(0, item.CreditQueueId);
									// A nullable value without a value is written as DBNull. Doing
									// this explicitly matters because the record is reused, and
									// the previous row's value would otherwise stay in that
									// column. For example, MonthPeriod null and CreditsToAdd 5
									// give DBNull at ordinal 1 and 5 at ordinal 2.
									if (item.MonthPeriod != null)
					record.SetInt32(1, item.MonthPeriod.Value);
				else
					record.SetDBNull(1);
									if (item.CreditsToAdd != null)
					record.SetInt32(2, item.CreditsToAdd.Value);
				else
					record.SetDBNull(2);
									record.SetInt32(3, item.PreLoad);
									if (item.ExpirationPeriod != null)
					record.SetInt32(4, item.ExpirationPeriod.Value);
				else
					record.SetDBNull(4);
									record.SetString(5, item.ResourceName);
									if (item.FallBackCreditQueueName != null)
					record.SetString(6, item.FallBackCreditQueueName);
				else
					record.SetDBNull(6);
									record.SetBoolean(7, item.UnLimited);
									record.SetBoolean(8, item.CanGoNegative);
									record.SetBoolean(9, item.IsVisible);
									record.SetInt32(10, item.PersistOrder);
												// Runs after every column is set, so the entity
												// receives the complete row just before it is
												// yielded.
												item.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
	}

	/// <summary>
	/// Update Table.
	/// </summary>
	public class CreditQueueResourceConfigurationUpdateTable : UpdateTable<CreditQueueResourceConfiguration>, IEnumerable<SqlDataRecord>
	{
		#region Constructors
		
		public CreditQueueResourceConfigurationUpdateTable():base()
		{
		}

        public CreditQueueResourceConfigurationUpdateTable(IEnumerable<CreditQueueResourceConfiguration> list)
            : base(list)
        {
        }
		
		#endregion
		#region Enumerable Interface
		/// <summary>
		/// Row index source; it is reset at the start of each enumeration, so every pass numbers
		/// from 0.
		/// </summary>
		int counter = 0;

		/// <summary>
		/// Follows the insert enumeration, including reuse of a single record, but also numbers
		/// each row.
		/// </summary>
		IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Ordinals 0 to 9 match the insert layout. Id, VersionNumber and RowIdx follow at 10
			// to 12, and there is no PersistOrder column.
			SqlDataRecord record = new SqlDataRecord( new SqlMetaData("CreditQueue",SqlDbType.BigInt)
				 , new SqlMetaData("MonthPeriod",SqlDbType.Int)
				 , new SqlMetaData("CreditsToAdd",SqlDbType.Int)
				 , new SqlMetaData("PreLoad",SqlDbType.Int)
				 , new SqlMetaData("ExpirationPeriod",SqlDbType.Int)
				 , new SqlMetaData("ResourceName",SqlDbType.NVarChar,100)
				 , new SqlMetaData("FallBackCreditQueueName",SqlDbType.NVarChar,100)
				 , new SqlMetaData("UnLimited",SqlDbType.Bit)
				 , new SqlMetaData("CanGoNegative",SqlDbType.Bit)
				 , new SqlMetaData("IsVisible",SqlDbType.Bit)
				 , new SqlMetaData("Id",SqlDbType.BigInt)
				 , new SqlMetaData("VersionNumber",SqlDbType.Int)
				 , new SqlMetaData("RowIdx",SqlDbType.Int));
			counter = 0;
			foreach (CreditQueueResourceConfiguration item in (List<CreditQueueResourceConfiguration>)this)
			{
									record.SetInt64(0, item.CreditQueueId);
									if (item.MonthPeriod != null)
					record.SetInt32(1, item.MonthPeriod.Value);
				else
					record.SetDBNull(1);
									if (item.CreditsToAdd != null)
					record.SetInt32(2, item.CreditsToAdd.Value);
				else
					record.SetDBNull(2);
									record.SetInt32(3, item.PreLoad);
									if (item.ExpirationPeriod != null)
					record.SetInt32(4, item.ExpirationPeriod.Value);
				else
					record.SetDBNull(4);
									record.SetString(5, item.ResourceName);
									if (item.FallBackCreditQueueName != null)
					record.SetString(6, item.FallBackCreditQueueName);
				else
					record.SetDBNull(6);
									record.SetBoolean(7, item.UnLimited);
									record.SetBoolean(8, item.CanGoNegative);
									record.SetBoolean(9, item.IsVisible);
									record.SetInt64(10, item.Id);
									record.SetInt32(11, item.VersionNumber);
									// RowIdx is the entity's zero-based position in this pass:
									// three entities give rows 0, 1 and 2.
									record.SetInt32(12, counter);
				counter++;
								item.PrepareDataRecord(record);
				yield return record;
			}
		}
		#endregion
	}

 	/// <summary>
	/// Delete Table.
	/// </summary>
	public class CreditQueueResourceConfigurationDeleteTable : DeleteTable
	{
		#region Constructors
		
		/// <summary>
		/// Takes only ids and passes them unchanged to the base constructor. No column layout is
		/// defined here.
		/// </summary>
		public CreditQueueResourceConfigurationDeleteTable(IEnumerable<long> items):base(items)
		{
		}
		
		#endregion
	}
}
