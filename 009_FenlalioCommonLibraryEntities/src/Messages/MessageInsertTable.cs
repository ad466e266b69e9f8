/*
 * Streams a collection of Message entities as SqlDataRecord rows shaped by a fixed 44-column
 * schema, the form SQL Server expects for a structured table-valued parameter. The constructors
 * only pass the list to InsertTable<Message>, which holds it and supplies the messages that the
 * enumerator walks. When a consumer enumerates the object as IEnumerable<SqlDataRecord>, the
 * enumerator builds the schema once and then, for each message, writes every column by ordinal,
 * turning null references and empty nullables into DBNull. It then calls PrepareDataRecord on the
 * message and yields the record. The same record instance is yielded for every message, so each
 * row must be read before the consumer advances.
 */
using System.Collections;
using System.Collections.Generic;
using SqlDataRecord = Microsoft.SqlServer.Server.SqlDataRecord;
using SqlMetaData = Microsoft.SqlServer.Server.SqlMetaData;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Define linha da tabela de envio em lote <see cref="Message"/>.
    /// </summary>
    public class MessageInsertTable : InsertTable<Message>, IEnumerable<SqlDataRecord>
    {
        #region Constructor(s)

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public MessageInsertTable()
        {
        }

        /// <summary>
        /// Construtor baseado em uma lista de <see cref="Message"/>.
        /// </summary>
        /// <param name="list"></param>
        public MessageInsertTable(IEnumerable<Message> list)
            : base(list)
        {
        }
        #endregion Constructor(s)

        /// <summary>
        /// Explicit interface implementation, so it is reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference, such as when the object is passed as a
        /// table-valued parameter value. Other enumeration of the object still uses the base type's
        /// enumerator. Because the body uses yield return, nothing below runs until the first
        /// MoveNext call.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The order of these SqlMetaData entries fixes the column ordinals 0 to 43 used by the
            // Set calls below; inserting, removing or reordering an entry shifts every later
            // ordinal, and the loop indexes must change with it. A length of -1 (MessageBody) is
            // SqlMetaData's value for an nvarchar(max) column. The record is built once per
            // enumeration, not once per message.
            var sdr = new SqlDataRecord(
                        new SqlMetaData("UniqueIdentifier", System.Data.SqlDbType.UniqueIdentifier),
                        new SqlMetaData("isSent", System.Data.SqlDbType.Bit),
                        new SqlMetaData("isRead", System.Data.SqlDbType.Bit),
                        new SqlMetaData("isSigned", System.Data.SqlDbType.Bit),
                        new SqlMetaData("isPublic", System.Data.SqlDbType.Bit),
                        new SqlMetaData("isReply", System.Data.SqlDbType.Bit),
                        new SqlMetaData("DisableReply", System.Data.SqlDbType.Bit),
                        new SqlMetaData("Market", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("SignedMessageFilename", System.Data.SqlDbType.NVarChar, 500),
                        new SqlMetaData("SignedMessageKey", System.Data.SqlDbType.NVarChar, 500),
                        new SqlMetaData("SignatureKey", System.Data.SqlDbType.NVarChar, 100),
                        new SqlMetaData("Subject", System.Data.SqlDbType.NVarChar, 500),
                        new SqlMetaData("HasAttachments", System.Data.SqlDbType.Bit),
                        new SqlMetaData("EnableAttachments", System.Data.SqlDbType.Bit),
                        new SqlMetaData("ObjectReference", System.Data.SqlDbType.NVarChar, 100),
                        new SqlMetaData("MessageType", System.Data.SqlDbType.Int),
                        new SqlMetaData("MessageBody", System.Data.SqlDbType.NVarChar, -1),
                        new SqlMetaData("MessageDate", System.Data.SqlDbType.DateTime2),
                        new SqlMetaData("SentByCompanyCode", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("SentByUserCode", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("SignedByUserCode", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("From", System.Data.SqlDbType.NVarChar, 200),
                        new SqlMetaData("FromFriendlyname", System.Data.SqlDbType.NVarChar, 300),
                        new SqlMetaData("BuyerPPI", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("SupplierPPI", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("FirstViewerUserCode", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("FirstViewerDate", System.Data.SqlDbType.DateTime2),
                        new SqlMetaData("MessageSide", System.Data.SqlDbType.Int),
                        new SqlMetaData("SendOptions", System.Data.SqlDbType.Int),
                        new SqlMetaData("MessageState", System.Data.SqlDbType.Int),
                        new SqlMetaData("ProcedureUniqueIdentifier", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("ProcedureReference", System.Data.SqlDbType.NVarChar, 512),
                        new SqlMetaData("ProcedureDescrition", System.Data.SqlDbType.NVarChar, 128),
                        new SqlMetaData("ProcedureLink", System.Data.SqlDbType.NVarChar, 1024),
                        new SqlMetaData("AditionalInfo", System.Data.SqlDbType.NVarChar, 2048),
                        new SqlMetaData("OriginalMessage", System.Data.SqlDbType.BigInt),
                        new SqlMetaData("MessageRecipientsGroup", System.Data.SqlDbType.Int),
                        new SqlMetaData("AddQuestions", System.Data.SqlDbType.Bit),
                        new SqlMetaData("DocumentRefID", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("CopiedFromContractNotice", System.Data.SqlDbType.Bit),
                        new SqlMetaData("DeadlineToReplyDate", System.Data.SqlDbType.DateTime2),
                        new SqlMetaData("AmendmentUniqueIdentifier", System.Data.SqlDbType.NVarChar, 50),
                        new SqlMetaData("MessageBoxMessages", System.Data.SqlDbType.BigInt),
                        new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
                        );

            // Each pass overwrites all 44 columns of the single shared record, with a value or
            // with DBNull. A column added without a write in both branches would keep the previous
            // message's value.
            foreach(var d in this)
            {
                // Columns 0 to 3 come from non-nullable members and are written directly.
                sdr.SetGuid(0, d.UniqueIdentifier);
                sdr.SetBoolean(1, d.isSent);
                sdr.SetBoolean(2, d.isRead);
                sdr.SetBoolean(3, d.isSigned);
                // Nullable members use the pattern here: write the value when present, otherwise
                // DBNull. For example, isPublic set to true writes 1 to column 4, and isPublic
                // with no value writes NULL.
                if (d.isPublic != null) sdr.SetBoolean(4, d.isPublic.Value); else sdr.SetDBNull(4);
                sdr.SetBoolean(5, d.isReply);
                sdr.SetBoolean(6, d.DisableReply);
                // Market is written as-is with no DBNull branch, as are From and FromFriendlyname
                // at ordinals 21 and 22.
                sdr.SetString(7, d.Market);
                if (d.SignedMessageFilename != null) sdr.SetString(8, d.SignedMessageFilename); else sdr.SetDBNull(8);
                if (d.SignedMessageKey != null) sdr.SetString(9, d.SignedMessageKey); else sdr.SetDBNull(9);
                if (d.SignatureKey != null) sdr.SetString(10, d.SignatureKey); else sdr.SetDBNull(10);
                if (d.Subject != null) sdr.SetString(11, d.Subject); else sdr.SetDBNull(11);
                sdr.SetBoolean(12, d.HasAttachments);
                sdr.SetBoolean(13, d.EnableAttachments);
                if (d.ObjectReference != null) sdr.SetString(14, d.ObjectReference); else sdr.SetDBNull(14);
                // Enum members are stored as their underlying integer value in Int columns. For
                // example, a member whose numeric value is 2 is written as 2.
                sdr.SetInt32(15, (int)d.MessageType);
                // MessageBody maps to the nvarchar(max) column declared with length -1, so it has
                // no fixed character limit in this schema.
                if (d.MessageBody != null) sdr.SetString(16, d.MessageBody); else sdr.SetDBNull(16);
                // DateTime values are written to DateTime2 columns through SetDateTime. A missing
                // MessageDate becomes NULL.
                if (d.MessageDate != null) sdr.SetDateTime(17, d.MessageDate.Value); else sdr.SetDBNull(17);
                if (d.SentByCompanyCode != null) sdr.SetString(18, d.SentByCompanyCode); else sdr.SetDBNull(18);
                if (d.SentByUserCode != null) sdr.SetString(19, d.SentByUserCode); else sdr.SetDBNull(19);
                if (d.SignedByUserCode != null) sdr.SetString(20, d.SignedByUserCode); else sdr.SetDBNull(20);
                sdr.SetString(21, d.From);
                sdr.SetString(22, d.FromFriendlyname);
                if (d.BuyerPPI != null) sdr.SetString(23, d.BuyerPPI); else sdr.SetDBNull(23);
                if (d.SupplierPPI != null) sdr.SetString(24, d.SupplierPPI); else sdr.SetDBNull(24);
                if (d.FirstViewerUserCode != null) sdr.SetString(25, d.FirstViewerUserCode); else sdr.SetDBNull(25);
                if (d.FirstViewerDate != null) sdr.SetDateTime(26, d.FirstViewerDate.Value); else sdr.SetDBNull(26);
                // MessageSide is a nullable enum. The cast to int runs only after the null check,
                // which keeps it from being applied to an empty value.
                if (d.MessageSide != null) sdr.SetInt32(27, (int)d.MessageSide); else sdr.SetDBNull(27);
                // SendOptions and MessageState are written with no null branch, so every row
                // carries an integer for them.
                sdr.SetInt32(28, (int)d.SendOptions);
                sdr.SetInt32(29, (int)d.MessageState);
                if (d.ProcedureUniqueIdentifier != null) sdr.SetString(30, d.ProcedureUniqueIdentifier); else sdr.SetDBNull(30);
                if (d.ProcedureReference != null) sdr.SetString(31, d.ProcedureReference); else sdr.SetDBNull(31);
                if (d.ProcedureDescrition != null) sdr.SetString(32, d.ProcedureDescrition); else sdr.SetDBNull(32);
                if (d.ProcedureLink != null) sdr.SetString(33, d.ProcedureLink); else sdr.SetDBNull(33);
                if (d.AditionalInfo != null) sdr.SetString(34, d.AditionalInfo); else sdr.SetDBNull(34);
                // The member OriginalMessageId fills the column named OriginalMessage (BigInt).
                // Property and column names differ here.
                if (d.OriginalMessageId != null) sdr.SetInt64(35, d.OriginalMessageId.Value); else sdr.SetDBNull(35);
                if (d.MessageRecipientsGroup != null) sdr.SetInt32(36, (int)d.MessageRecipientsGroup); else sdr.SetDBNull(36);
                if (d.AddQuestions != null) sdr.SetBoolean(37, d.AddQuestions.Value); else sdr.SetDBNull(37);
                if (d.DocumentRefID != null) sdr.SetString(38, d.DocumentRefID); else sdr.SetDBNull(38);
                if (d.CopiedFromContractNotice != null) sdr.SetBoolean(39, d.CopiedFromContractNotice.Value); else sdr.SetDBNull(39);
                if (d.DeadlineToReplyDate != null) sdr.SetDateTime(40, d.DeadlineToReplyDate.Value); else sdr.SetDBNull(40);
                if (d.AmendmentUniqueIdentifier != null) sdr.SetString(41, d.AmendmentUniqueIdentifier); else sdr.SetDBNull(41);
                // MessageBoxMessagesId fills the MessageBoxMessages column, another place where
                // property and column names differ.
                if (d.MessageBoxMessagesId != null) sdr.SetInt64(42, d.MessageBoxMessagesId.Value); else sdr.SetDBNull(42);
                // PersistOrder is a plain int and is always written, so ordinal 43 is never NULL.
                sdr.SetInt32(43, d.PersistOrder);
                // Called after all 44 columns are set and before the row is yielded, so any value
                // it writes into the record is in place when the consumer reads the row.
                d.PrepareDataRecord(sdr);

                // Yields the same instance on every iteration. A consumer that keeps references to
                // earlier rows will find they all show the most recently written message.
                yield return sdr;
            }
        }
    }
}
