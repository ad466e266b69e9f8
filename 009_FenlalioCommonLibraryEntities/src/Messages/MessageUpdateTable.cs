/*
 * Turns a collection of Message objects into a stream of SqlDataRecord rows with a fixed 46-column
 * layout, a form ADO.NET accepts as a structured (table-valued) parameter. The class takes its
 * messages through the UpdateTable<Message> base. It also implements IEnumerable<SqlDataRecord>
 * explicitly, so callers see records only when they use the object as that interface. Each
 * enumeration builds the column metadata, then walks the messages in order. For each message it
 * fills one shared record, numbers it through the counter field, lets the message add its own
 * values, and yields the record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Both enumerations exist on one object: the Message enumeration reached through the class
    /// type, and the SqlDataRecord enumeration below, reached only through the interface.
    /// </summary>
    public class MessageUpdateTable : UpdateTable<Message>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Supplies the RowIdx column. It is a field, not a local, and is reset at the start of
        /// each enumeration, e.g. two passes over 3 items give 0,1,2 both times.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Relies on the base parameterless constructor, so the message set comes from whatever the
        /// base provides by default.
        /// </summary>
        public MessageUpdateTable()
        {
        }

        /// <summary>
        /// Hands the messages to the base constructor; the foreach below walks whatever the base
        /// then enumerates.
        /// </summary>
        public MessageUpdateTable(IEnumerable<Message> list) : base(list)
        {
        }

        /// <summary>
        /// The explicit implementation keeps this enumerator apart from the class's public one,
        /// which is what lets the foreach below walk Message items, not records.
        /// </summary>
        IEnumerator<SqlDataRecord>
            IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Each array index is the ordinal later passed to the Set calls, so inserting a column
            // here shifts every ordinal after it and the array size must change with it.
            SqlMetaData[] metaData = new SqlMetaData[46];
            metaData[0] = new SqlMetaData("UniqueIdentifier", SqlDbType.UniqueIdentifier);
            metaData[1] = new SqlMetaData("isSent", SqlDbType.Bit);
            metaData[2] = new SqlMetaData("isRead", SqlDbType.Bit);
            metaData[3] = new SqlMetaData("isSigned", SqlDbType.Bit);
            metaData[4] = new SqlMetaData("isPublic", SqlDbType.Bit);
            metaData[5] = new SqlMetaData("isReply", SqlDbType.Bit);
            metaData[6] = new SqlMetaData("DisableReply", SqlDbType.Bit);
            metaData[7] = new SqlMetaData("Market", SqlDbType.NVarChar, 50);
            metaData[8] = new SqlMetaData("SignedMessageFilename", SqlDbType.NVarChar, 500);
            metaData[9] = new SqlMetaData("SignedMessageKey", SqlDbType.NVarChar, 500);
            metaData[10] = new SqlMetaData("SignatureKey", SqlDbType.NVarChar, 100);
            metaData[11] = new SqlMetaData("Subject", SqlDbType.NVarChar, 500);
            metaData[12] = new SqlMetaData("HasAttachments", SqlDbType.Bit);
            metaData[13] = new SqlMetaData("EnableAttachments", SqlDbType.Bit);
            metaData[14] = new SqlMetaData("ObjectReference", SqlDbType.NVarChar, 100);
            metaData[15] = new SqlMetaData("MessageType", SqlDbType.Int);
            // SqlMetaData.Max declares an nvarchar(max) column, so MessageBody has no length limit
            // in this layout, unlike the sized string columns around it.
            metaData[16] = new SqlMetaData("MessageBody", SqlDbType.NVarChar, SqlMetaData.Max);
            // The DateTime2 columns are filled through SetDateTime from DateTime values below.
            metaData[17] = new SqlMetaData("MessageDate", SqlDbType.DateTime2);
            metaData[18] = new SqlMetaData("SentByCompanyCode", SqlDbType.NVarChar, 50);
            metaData[19] = new SqlMetaData("SentByUserCode", SqlDbType.NVarChar, 50);
            metaData[20] = new SqlMetaData("SignedByUserCode", SqlDbType.NVarChar, 50);
            metaData[21] = new SqlMetaData("From", SqlDbType.NVarChar, 200);
            metaData[22] = new SqlMetaData("FromFriendlyname", SqlDbType.NVarChar, 300);
            metaData[23] = new SqlMetaData("BuyerPPI", SqlDbType.NVarChar, 50);
            metaData[24] = new SqlMetaData("SupplierPPI", SqlDbType.NVarChar, 50);
            metaData[25] = new SqlMetaData("FirstViewerUserCode", SqlDbType.NVarChar, 50);
            metaData[26] = new SqlMetaData("FirstViewerDate", SqlDbType.DateTime2);
            metaData[27] = new SqlMetaData("MessageSide", SqlDbType.Int);
            metaData[28] = new SqlMetaData("SendOptions", SqlDbType.Int);
            metaData[29] = new SqlMetaData("MessageState", SqlDbType.Int);
            metaData[30] = new SqlMetaData("ProcedureUniqueIdentifier", SqlDbType.NVarChar, 50);
            metaData[31] = new SqlMetaData("ProcedureReference", SqlDbType.NVarChar, 512);
            metaData[32] = new SqlMetaData("ProcedureDescrition", SqlDbType.NVarChar, 128);
            metaData[33] = new SqlMetaData("ProcedureLink", SqlDbType.NVarChar, 1024);
            metaData[34] = new SqlMetaData("AditionalInfo", SqlDbType.NVarChar, 2048);
            // Filled from the OriginalMessageId property, and MessageBoxMessages from
            // MessageBoxMessagesId; the column names leave off the Id suffix.
            metaData[35] = new SqlMetaData("OriginalMessage", SqlDbType.BigInt);
            metaData[36] = new SqlMetaData("MessageRecipientsGroup", SqlDbType.Int);
            metaData[37] = new SqlMetaData("AddQuestions", SqlDbType.Bit);
            metaData[38] = new SqlMetaData("DocumentRefID", SqlDbType.NVarChar, 50);
            metaData[39] = new SqlMetaData("CopiedFromContractNotice", SqlDbType.Bit);
            metaData[40] = new SqlMetaData("DeadlineToReplyDate", SqlDbType.DateTime2);
            metaData[41] = new SqlMetaData("AmendmentUniqueIdentifier", SqlDbType.NVarChar, 50);
            metaData[42] = new SqlMetaData("Id", SqlDbType.BigInt);
            metaData[43] = new SqlMetaData("MessageBoxMessages", SqlDbType.BigInt);
            metaData[44] = new SqlMetaData("VersionNumber", SqlDbType.Int);
            // RowIdx is the only column not read from the message; it comes from the counter.
            metaData[45] = new SqlMetaData("RowIdx", SqlDbType.Int);

            // One record is created per enumeration and overwritten for every message rather than
            // allocated per row.
            SqlDataRecord record = new SqlDataRecord(metaData);

            counter = 0;
            // foreach over this binds to the public Message enumerator, not to this explicit one,
            // so it does not recurse.
            foreach (var item in this)
            {
                // Non-nullable values such as the Guid and the first flags are written directly
                // with no null branch.
                record.SetGuid(0, item.UniqueIdentifier);
                record.SetBoolean(1, item.isSent);
                record.SetBoolean(2, item.isRead);
                record.SetBoolean(3, item.isSigned);

                // Nullable values follow one pattern: null becomes SetDBNull on that ordinal,
                // otherwise the value is unwrapped by cast, e.g. isPublic = true writes 1 to
                // column 4 and isPublic = null writes NULL.
                if (item.isPublic != null)
                    record.SetBoolean(4, (bool)item.isPublic);
                else
                    record.SetDBNull(4);

                record.SetBoolean(5, item.isReply);
                record.SetBoolean(6, item.DisableReply);
                // Market, From and FromFriendlyname are passed to SetString without the null
                // branch the other strings get.
                record.SetString(7, item.Market);


                if (item.SignedMessageFilename != null)
                    record.SetString(8, item.SignedMessageFilename);
                else
                    record.SetDBNull(8);

                if (item.SignedMessageKey != null)
                    record.SetString(9, item.SignedMessageKey);
                else
                    record.SetDBNull(9);

                if (item.SignatureKey != null)
                    record.SetString(10, item.SignatureKey);
                else
                    record.SetDBNull(10);

                if (item.Subject != null)
                    record.SetString(11, item.Subject);
                else
                    record.SetDBNull(11);

                record.SetBoolean(12, item.HasAttachments);
                record.SetBoolean(13, item.EnableAttachments);

                if (item.ObjectReference != null)
                    record.SetString(14, item.ObjectReference);
                else
                    record.SetDBNull(14);

                // MessageType, SendOptions and MessageState are stored as their integer values
                // through a cast, with no null check.
                record.SetInt32(15, (int)item.MessageType);

                if (item.MessageBody != null)
                    record.SetString(16, item.MessageBody);
                else
                    record.SetDBNull(16);

                // The nullable dates take the same null-or-cast path, e.g. a missing MessageDate
                // yields NULL in column 17.
                if (item.MessageDate != null)
                    record.SetDateTime(17, (DateTime)item.MessageDate);
                else
                    record.SetDBNull(17);

                if (item.SentByCompanyCode != null)
                    record.SetString(18, item.SentByCompanyCode);
                else
                    record.SetDBNull(18);

                if (item.SentByUserCode != null)
                    record.SetString(19, item.SentByUserCode);
                else
                    record.SetDBNull(19);

                if (item.SignedByUserCode != null)
                    record.SetString(20, item.SignedByUserCode);
                else
                    record.SetDBNull(20);

                record.SetString(21, item.From);
                record.SetString(22, item.FromFriendlyname);

                if (item.BuyerPPI != null)
                    record.SetString(23, item.BuyerPPI);
                else
                    record.SetDBNull(23);

                if (item.SupplierPPI != null)
                    record.SetString(24, item.SupplierPPI);
                else
                    record.SetDBNull(24);

                if (item.FirstViewerUserCode != null)
                    record.SetString(25, item.FirstViewerUserCode);
                else
                    record.SetDBNull(25);

                if (item.FirstViewerDate != null)
                    record.SetDateTime(26, (DateTime)item.FirstViewerDate);
                else
                    record.SetDBNull(26);

                // MessageSide, unlike the other int-cast values at 15, 28 and 29, goes through the
                // null check.
                if (item.MessageSide != null)
                    record.SetInt32(27, (int)item.MessageSide);
                else
                    record.SetDBNull(27);

                record.SetInt32(28, (int)item.SendOptions);
                record.SetInt32(29, (int)item.MessageState);

                if (item.ProcedureUniqueIdentifier != null)
                    record.SetString(30, item.ProcedureUniqueIdentifier);
                else
                    record.SetDBNull(30);

                if (item.ProcedureReference != null)
                    record.SetString(31, item.ProcedureReference);
                else
                    record.SetDBNull(31);

                if (item.ProcedureDescrition != null)
                    record.SetString(32, item.ProcedureDescrition);
                else
                    record.SetDBNull(32);

                if (item.ProcedureLink != null)
                    record.SetString(33, item.ProcedureLink);
                else
                    record.SetDBNull(33);

                if (item.AditionalInfo != null)
                    record.SetString(34, item.AditionalInfo);
                else
                    record.SetDBNull(34);

                // The nullable BigInt columns 35 and 43 cast to long only after the null check,
                // since casting a null nullable would throw.
                if (item.OriginalMessageId != null)
                    record.SetInt64(35, (long)item.OriginalMessageId);
                else
                    record.SetDBNull(35);

                if (item.MessageRecipientsGroup != null)
                    record.SetInt32(36, (int)item.MessageRecipientsGroup);
                else
                    record.SetDBNull(36);

                if (item.AddQuestions != null)
                    record.SetBoolean(37, (bool)item.AddQuestions);
                else
                    record.SetDBNull(37);

                if (item.DocumentRefID != null)
                    record.SetString(38, item.DocumentRefID);
                else
                    record.SetDBNull(38);

                if (item.CopiedFromContractNotice != null)
                    record.SetBoolean(39, (bool)item.CopiedFromContractNotice);
                else
                    record.SetDBNull(39);

                if (item.DeadlineToReplyDate != null)
                    record.SetDateTime(40, (DateTime)item.DeadlineToReplyDate);
                else
                    record.SetDBNull(40);

                if (item.AmendmentUniqueIdentifier != null)
                    record.SetString(41, item.AmendmentUniqueIdentifier);
                else
                    record.SetDBNull(41);

                // Id and VersionNumber are written as-is; they have no null path.
                record.SetInt64(42, item.Id);

                if (item.MessageBoxMessagesId != null)
                    record.SetInt64(43, (long)item.MessageBoxMessagesId);
                else
                    record.SetDBNull(43);

                record.SetInt32(44, item.VersionNumber);
                // The counter is read before the increment, so three messages get RowIdx 0, 1 and
                // 2 in enumeration order.
                record.SetInt32(45, counter); counter++;

                // Runs after all 46 columns above are filled and RowIdx is set, so any value it
                // writes to the record replaces the one written here.
                item.PrepareDataRecord(record);
                // Every step yields the same record instance, so a consumer must read its values
                // before advancing; storing the yielded records leaves every stored reference
                // showing the last message's values.
                yield return record;
            }
        }
    }
}
