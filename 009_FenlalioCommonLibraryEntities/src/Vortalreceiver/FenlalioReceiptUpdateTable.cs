/*
 * Turns a collection of FenlalioReceipt entities into a stream of SqlDataRecord rows, the form
 * ADO.NET accepts for a structured table-valued parameter. The enumerator declares 40 columns once
 * and then walks the entities held by the base UpdateTable. It writes each property into a fixed
 * ordinal, using NULL for absent optional values, and stamps a running RowIdx. The same record
 * object is filled and yielded for every entity, so rows must be consumed one at a time. The
 * delete table passes a sequence of ids straight to DeleteTable without any column mapping of its
 * own.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// Implements IEnumerable&lt;SqlDataRecord&gt; explicitly, so only code that uses the type
	/// through that interface receives records; ordinary enumeration yields entities.
	/// </summary>
	public class FenlalioReceiptUpdateTable: UpdateTable<FenlalioReceipt>, IEnumerable<SqlDataRecord>
	{
		public FenlalioReceiptUpdateTable() : base() { }

		/// <summary>
		/// The entities are stored by the base UpdateTable and read back by the record enumerator.
		/// </summary>
		public FenlalioReceiptUpdateTable(IEnumerable<FenlalioReceipt> list): base(list) { }

		/// <summary>
		/// Row index for column RowIdx. It is reset at the start of each enumeration, so every pass
		/// numbers its rows from 0.
		/// </summary>
		private int counter;

		/// <summary>
		/// A single SqlDataRecord is created per enumeration and reused for every row. Each yield
		/// returns the same object with new values, so a list built from the results would show the
		/// last entity in every element.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The position of each column here is its ordinal. The Set calls below use ordinals 0
			// to 39 in this exact order, and the list must match the server-side table type column
			// for column. A length of -1 declares nvarchar(max), used for TimeStampToken and
			// LotsRepliedTo.
			SqlDataRecord record = new SqlDataRecord
			(
				new SqlMetaData("CreatedDate", SqlDbType.DateTime2),
				new SqlMetaData("CompanyThatExecute", SqlDbType.NVarChar, 50),
				new SqlMetaData("CompanyLegalNameThatExecute", SqlDbType.NVarChar, 150),
				new SqlMetaData("CompanyThatExecuteVAT", SqlDbType.NVarChar, 100),
				new SqlMetaData("DestinationCompanyCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("DestinationCompanyLegalName", SqlDbType.NVarChar, 300),
				new SqlMetaData("DestinationCompanyVAT", SqlDbType.NVarChar, 100),
				new SqlMetaData("UserThatExecute", SqlDbType.NVarChar, 50),
				new SqlMetaData("UserThatExecuteName", SqlDbType.NVarChar, 160),
				new SqlMetaData("NumberOfAttachements", SqlDbType.Int),
				new SqlMetaData("ProcedureReference", SqlDbType.NVarChar, 100),
				new SqlMetaData("ProcedureUniqueIdentifier", SqlDbType.NVarChar, 50),
				new SqlMetaData("BuyerCompany", SqlDbType.NVarChar, 50),
				new SqlMetaData("BuyerCompanyThatExecute", SqlDbType.NVarChar, 300),
				new SqlMetaData("BuyerCompanyThatExecuteVAT", SqlDbType.NVarChar, 100),
				new SqlMetaData("BuyerCountry", SqlDbType.NVarChar, 300),
				new SqlMetaData("ProviderName", SqlDbType.NVarChar, 100),
				new SqlMetaData("GeneratedTime", SqlDbType.DateTime2),
				new SqlMetaData("TimeStampToken", SqlDbType.NVarChar, -1),
				new SqlMetaData("HashData", SqlDbType.NVarChar, 1000),
				new SqlMetaData("ReceiptEvent", SqlDbType.Int),
				new SqlMetaData("Scope", SqlDbType.Int),
				new SqlMetaData("DocumentType", SqlDbType.Int),
				new SqlMetaData("IsSigned", SqlDbType.Int),
				new SqlMetaData("Hidden", SqlDbType.Bit),
				new SqlMetaData("PPI", SqlDbType.NVarChar, 300),
				new SqlMetaData("DocumentReference", SqlDbType.NVarChar, 300),
				new SqlMetaData("DocumentDescription", SqlDbType.NVarChar, 300),
				new SqlMetaData("LotsRepliedTo", SqlDbType.NVarChar, -1),
				new SqlMetaData("SubmissionType", SqlDbType.Int),
				new SqlMetaData("MessageType", SqlDbType.Int),
				new SqlMetaData("BuyerPPI", SqlDbType.NVarChar, 500),
				new SqlMetaData("SupplierPPI", SqlDbType.NVarChar, 500),
				new SqlMetaData("ReceiptSide", SqlDbType.Int),
				new SqlMetaData("EnvelopeLabel", SqlDbType.NVarChar, 300),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
				new SqlMetaData("FenlalioPackageReceipt", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
			);
			// Because counter is an instance field and not a local variable, two enumerations of
			// the same table running at once would share and interleave its numbering.
			counter = 0;
			// The explicit SqlDataRecord enumerator is not the public GetEnumerator, so this
			// foreach walks the base's FenlalioReceipt items rather than calling itself.
			foreach (var entity in this)
			{
				// The non-nullable value columns (CreatedDate, NumberOfAttachements,
				// GeneratedTime, Hidden, Id and VersionNumber) are written directly without any
				// check.
				record.SetDateTime(0, entity.CreatedDate);
				// The string columns 1, 2, 7, 8, 16, 18, 19 and 36 are written with no null check,
				// unlike the optional string columns, which fall back to SetDBNull.
				record.SetString(1, entity.CompanyThatExecute);
				record.SetString(2, entity.CompanyLegalNameThatExecute);
				// This is the pattern for optional strings: a null reference becomes SQL NULL
				// through SetDBNull, while an empty string is sent as an empty string.
				if (entity.CompanyThatExecuteVAT != null)
				{
					record.SetString(3, entity.CompanyThatExecuteVAT);
				}
				else
				{
					record.SetDBNull(3);
				}
				if (entity.DestinationCompanyCode != null)
				{
					record.SetString(4, entity.DestinationCompanyCode);
				}
				else
				{
					record.SetDBNull(4);
				}
				if (entity.DestinationCompanyLegalName != null)
				{
					record.SetString(5, entity.DestinationCompanyLegalName);
				}
				else
				{
					record.SetDBNull(5);
				}
				if (entity.DestinationCompanyVAT != null)
				{
					record.SetString(6, entity.DestinationCompanyVAT);
				}
				else
				{
					record.SetDBNull(6);
				}
				record.SetString(7, entity.UserThatExecute);
				record.SetString(8, entity.UserThatExecuteName);
				record.SetInt32(9, entity.NumberOfAttachements);
				if (entity.ProcedureReference != null)
				{
					record.SetString(10, entity.ProcedureReference);
				}
				else
				{
					record.SetDBNull(10);
				}
				if (entity.ProcedureUniqueIdentifier != null)
				{
					record.SetString(11, entity.ProcedureUniqueIdentifier);
				}
				else
				{
					record.SetDBNull(11);
				}
				if (entity.BuyerCompany != null)
				{
					record.SetString(12, entity.BuyerCompany);
				}
				else
				{
					record.SetDBNull(12);
				}
				if (entity.BuyerCompanyThatExecute != null)
				{
					record.SetString(13, entity.BuyerCompanyThatExecute);
				}
				else
				{
					record.SetDBNull(13);
				}
				if (entity.BuyerCompanyThatExecuteVAT != null)
				{
					record.SetString(14, entity.BuyerCompanyThatExecuteVAT);
				}
				else
				{
					record.SetDBNull(14);
				}
				if (entity.BuyerCountry != null)
				{
					record.SetString(15, entity.BuyerCountry);
				}
				else
				{
					record.SetDBNull(15);
				}
				record.SetString(16, entity.ProviderName);
				record.SetDateTime(17, entity.GeneratedTime);
				record.SetString(18, entity.TimeStampToken);
				record.SetString(19, entity.HashData);
				// The (int) cast stores the enum's numeric value, so renumbering the enum members
				// would change what is written for existing meanings.
				record.SetInt32(20, (int)entity.ReceiptEvent);
				// For nullable enums, a null value becomes NULL; otherwise .Value is cast to int,
				// the same as for ReceiptEvent.
				if (entity.Scope != null)
				{
					record.SetInt32(21, (int)entity.Scope.Value);
				}
				else
				{
					record.SetDBNull(21);
				}
				if (entity.DocumentType != null)
				{
					record.SetInt32(22, (int)entity.DocumentType.Value);
				}
				else
				{
					record.SetDBNull(22);
				}
				if (entity.IsSigned != null)
				{
					record.SetInt32(23, (int)entity.IsSigned.Value);
				}
				else
				{
					record.SetDBNull(23);
				}
				// Hidden maps to a bit column; true is written as 1.
				record.SetBoolean(24, entity.Hidden);
				if (entity.PPI != null)
				{
					record.SetString(25, entity.PPI);
				}
				else
				{
					record.SetDBNull(25);
				}
				if (entity.DocumentReference != null)
				{
					record.SetString(26, entity.DocumentReference);
				}
				else
				{
					record.SetDBNull(26);
				}
				if (entity.DocumentDescription != null)
				{
					record.SetString(27, entity.DocumentDescription);
				}
				else
				{
					record.SetDBNull(27);
				}
				if (entity.LotsRepliedTo != null)
				{
					record.SetString(28, entity.LotsRepliedTo);
				}
				else
				{
					record.SetDBNull(28);
				}
				if (entity.SubmissionType != null)
				{
					record.SetInt32(29, (int)entity.SubmissionType.Value);
				}
				else
				{
					record.SetDBNull(29);
				}
				if (entity.MessageType != null)
				{
					record.SetInt32(30, (int)entity.MessageType.Value);
				}
				else
				{
					record.SetDBNull(30);
				}
				if (entity.BuyerPPI != null)
				{
					record.SetString(31, entity.BuyerPPI);
				}
				else
				{
					record.SetDBNull(31);
				}
				if (entity.SupplierPPI != null)
				{
					record.SetString(32, entity.SupplierPPI);
				}
				else
				{
					record.SetDBNull(32);
				}
				if (entity.ReceiptSide != null)
				{
					record.SetInt32(33, (int)entity.ReceiptSide.Value);
				}
				else
				{
					record.SetDBNull(33);
				}
				if (entity.EnvelopeLabel != null)
				{
					record.SetString(34, entity.EnvelopeLabel);
				}
				else
				{
					record.SetDBNull(34);
				}
				record.SetInt64(35, entity.Id);
				record.SetString(36, entity.UniqueIdentifier);
				// The entity's FenlalioPackageReceiptId fills the column declared as
				// FenlalioPackageReceipt, and a missing id becomes NULL.
				if (entity.FenlalioPackageReceiptId != null)
				{
					record.SetInt64(37, entity.FenlalioPackageReceiptId.Value);
				}
				else
				{
					record.SetDBNull(37);
				}
				record.SetInt32(38, entity.VersionNumber);
				// Post-increment gives the first row 0 and then advances the counter. For three
				// entities, RowIdx comes out as 0, 1 and 2 in enumeration order.
				record.SetInt32(39, counter++);
				// The entity receives the record after all 40 ordinals are set and just before it
				// is yielded, so any value it sets here replaces the one written above.
				entity.PrepareDataRecord(record);
				// The consumer must read this row before asking for the next one, because the next
				// iteration overwrites the same record in place.
				yield return record;
            }
		}
	}

	/// <summary>
	/// Carries only the ids of FenlalioReceipt rows to delete; the base DeleteTable turns them into
	/// rows.
	/// </summary>
	public class FenlalioReceiptDeleteTable: DeleteTable
	{
		public FenlalioReceiptDeleteTable(IEnumerable<long> items): base(items) { }
	}
}
