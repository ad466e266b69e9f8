-- Fenlalio.CommonLibrary.Entities (009), module Messages, entity MessageBox: its table and the
-- procedures that CUDMessageBox (insert) and MessageBoxGetById call through
-- MessageBoxRepositoryGenerated / EntityRepository<T>, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repository's, columns the
-- ones BaseEntity.Fill and MessageBoxGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.MessageBox (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Address" text,
    "AddressFriendlyname" text,
    "MessageBoxOwnerCode" text,
    "MessageBoxOwnerCompanyCode" text,
    "MessageBoxType" integer,
    "ExtraInfo" text,
    "ReadType" integer,
    "DefaultMessageType" integer,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

-- The row of MessageBoxGetByIdWithoutAuditFields.
CREATE TYPE dbo.MessageBoxWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Address" text,
    "AddressFriendlyname" text, "MessageBoxOwnerCode" text, "MessageBoxOwnerCompanyCode" text,
    "MessageBoxType" integer, "ExtraInfo" text, "ReadType" integer, "DefaultMessageType" integer);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.MessageBoxInsert("Address" text, "AddressFriendlyname" text, "MessageBoxOwnerCode" text,
    "MessageBoxOwnerCompanyCode" text, "MessageBoxType" integer, "ExtraInfo" text, "ReadType" integer,
    "DefaultMessageType" integer, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid,
    "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MessageBox ("VersionNumber", "Address", "AddressFriendlyname", "MessageBoxOwnerCode",
        "MessageBoxOwnerCompanyCode", "MessageBoxType", "ExtraInfo", "ReadType", "DefaultMessageType",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Address", "AddressFriendlyname", "MessageBoxOwnerCode",
        "MessageBoxOwnerCompanyCode", "MessageBoxType", "ExtraInfo", "ReadType", "DefaultMessageType",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageBoxGetById("Id" bigint)
RETURNS SETOF dbo.MessageBox LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBox AS t WHERE t."Id" = MessageBoxGetById."Id";
$$;

CREATE FUNCTION dbo.MessageBoxGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MessageBoxWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Address", t."AddressFriendlyname", t."MessageBoxOwnerCode",
           t."MessageBoxOwnerCompanyCode", t."MessageBoxType", t."ExtraInfo", t."ReadType", t."DefaultMessageType"
      FROM dbo.MessageBox AS t WHERE t."Id" = MessageBoxGetByIdWithoutAuditFields."Id";
$$;

-- Message templates (MessageTemplateRepositoryGenerated: insert, update, delete, by id, get-all).
CREATE TABLE dbo.MessageTemplate (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "Body" text,
    "CompanyCode" text,
    "Type" integer,
    "ActivationState" integer,
    "DefaultLanguage" text,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE FUNCTION dbo.MessageTemplateInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Body" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "Type" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DefaultLanguage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MessageTemplate ("VersionNumber", "Name", "Description", "Body", "CompanyCode", "Type", "ActivationState", "DefaultLanguage",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "Body", "CompanyCode", "Type", "ActivationState", "DefaultLanguage",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageTemplateUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Body" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "Type" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DefaultLanguage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MessageTemplate AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = MessageTemplateUpdate."Name",
           "Description" = MessageTemplateUpdate."Description",
           "Body" = MessageTemplateUpdate."Body",
           "CompanyCode" = MessageTemplateUpdate."CompanyCode",
           "Type" = MessageTemplateUpdate."Type",
           "ActivationState" = MessageTemplateUpdate."ActivationState",
           "DefaultLanguage" = MessageTemplateUpdate."DefaultLanguage",
           "AuditIsVisible" = MessageTemplateUpdate."AuditIsVisible",
           "VersionAuthor" = MessageTemplateUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageTemplateUpdate."VersionCompanyCode",
           "VersionDate" = MessageTemplateUpdate."VersionDate",
           "VersionSubstitute" = MessageTemplateUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageTemplateUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageTemplateUpdate."VersionAppName",
           "VersionTransactionId" = MessageTemplateUpdate."VersionTransactionId"
     WHERE t."Id" = MessageTemplateUpdate."Id" AND t."VersionNumber" = MessageTemplateUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MessageTemplate % version % was changed or deleted since it was read',
            MessageTemplateUpdate."Id", MessageTemplateUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MessageTemplateDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MessageTemplate AS t WHERE t."Id" = MessageTemplateDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageTemplateGetById("Id" bigint)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate AS t WHERE t."Id" = MessageTemplateGetById."Id";
$$;

CREATE FUNCTION dbo.MessageTemplateGetAll()
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageTemplateGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate AS t WHERE t."Id" = MessageTemplateGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MessageTemplateGetAllWithoutAuditFields()
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate ORDER BY "Id";
$$;


-- The translations of a message template's Body (MessageTemplateRepositoryGenerated.RefreshResources writes
-- one row per language through usp_RefreshEntityResources; LoadResources reads them back by InstanceId and
-- ColumnName).
CREATE TABLE dbo."MessageTemplate_Resources" (
    "InstanceId" bigint NOT NULL,
    "ColumnName" text NOT NULL,
    "ColumnLanguage" text NOT NULL,
    "ColumnValue" text,
    PRIMARY KEY ("InstanceId", "ColumnName", "ColumnLanguage")
);

-- The bulk save of the translations (EntityRepository.EntityResourcesBulkCUD): "ValuesCU" the entries as a json array
-- (InstanceId, ColumnName, ColumnLanguage, ColumnValue), each upserted; "ValuesD" the instance ids whose translations
-- are removed. One row for each entry ("idInserted" its InstanceId), then one for each instance removed ("idDeleted").
CREATE FUNCTION dbo.MessageTemplate_ResourcesBulkCUD("ValuesCU" jsonb DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS TABLE ("idInserted" bigint, "idDeleted" bigint) LANGUAGE sql AS $$
    WITH removed AS (DELETE FROM dbo."MessageTemplate_Resources" AS r WHERE r."InstanceId" = ANY("ValuesD") RETURNING r."InstanceId"),
         saved AS (INSERT INTO dbo."MessageTemplate_Resources" ("InstanceId", "ColumnName", "ColumnLanguage", "ColumnValue")
                   SELECT e."InstanceId", e."ColumnName", e."ColumnLanguage", e."ColumnValue"
                     FROM jsonb_populate_recordset(NULL::dbo."MessageTemplate_Resources", coalesce("ValuesCU", '[]')) AS e
                   ON CONFLICT ("InstanceId", "ColumnName", "ColumnLanguage") DO UPDATE SET "ColumnValue" = EXCLUDED."ColumnValue"
                   RETURNING "InstanceId")
    SELECT "InstanceId", NULL::bigint FROM saved
    UNION ALL
    SELECT DISTINCT NULL::bigint, "InstanceId" FROM removed;
$$;

-- Sets one translation of one column of an entity row: the row of dbo."<Entity>_Resources" for
-- (Id, Name, Culture) takes Value. Called without a schema.
CREATE FUNCTION dbo.usp_RefreshEntityResources("Entity" text, "Id" bigint, "Name" text, "Culture" text, "Value" text)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE format('INSERT INTO dbo.%I ("InstanceId", "ColumnName", "ColumnLanguage", "ColumnValue")
                    VALUES ($1, $2, $3, $4)
                    ON CONFLICT ("InstanceId", "ColumnName", "ColumnLanguage")
                    DO UPDATE SET "ColumnValue" = EXCLUDED."ColumnValue"',
                   "Entity" || '_Resources')
        USING "Id", "Name", "Culture", "Value";
END
$$;


-- Messages (MessageRepositoryGenerated; CUDMessage, MessageGetById): insert, update, delete, get-all and the
-- messages of a message box. The Message table and its by-id reads are in 09_communications_agents_documents.sql.
CREATE FUNCTION dbo.MessageInsert("UniqueIdentifier" uuid DEFAULT NULL, "isSent" boolean DEFAULT NULL, "isRead" boolean DEFAULT NULL, "isSigned" boolean DEFAULT NULL, "isPublic" boolean DEFAULT NULL, "isReply" boolean DEFAULT NULL, "DisableReply" boolean DEFAULT NULL, "Market" text DEFAULT NULL, "SignedMessageFilename" text DEFAULT NULL, "SignedMessageKey" text DEFAULT NULL, "SignatureKey" text DEFAULT NULL, "Subject" text DEFAULT NULL, "HasAttachments" boolean DEFAULT NULL, "EnableAttachments" boolean DEFAULT NULL, "ObjectReference" text DEFAULT NULL, "MessageType" integer DEFAULT NULL, "MessageBody" text DEFAULT NULL, "MessageDate" timestamp DEFAULT NULL, "SentByCompanyCode" text DEFAULT NULL, "SentByUserCode" text DEFAULT NULL, "SignedByUserCode" text DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL, "BuyerPPI" text DEFAULT NULL, "SupplierPPI" text DEFAULT NULL, "FirstViewerUserCode" text DEFAULT NULL, "FirstViewerDate" timestamp DEFAULT NULL, "MessageSide" integer DEFAULT NULL, "SendOptions" integer DEFAULT NULL, "MessageState" integer DEFAULT NULL, "ProcedureUniqueIdentifier" text DEFAULT NULL, "ProcedureReference" text DEFAULT NULL, "ProcedureDescrition" text DEFAULT NULL, "ProcedureLink" text DEFAULT NULL, "AditionalInfo" text DEFAULT NULL, "OriginalMessage" bigint DEFAULT NULL, "MessageRecipientsGroup" integer DEFAULT NULL, "AddQuestions" boolean DEFAULT NULL, "DocumentRefID" text DEFAULT NULL, "CopiedFromContractNotice" boolean DEFAULT NULL, "DeadlineToReplyDate" timestamp DEFAULT NULL, "AmendmentUniqueIdentifier" text DEFAULT NULL, "MessageBoxMessages" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Message ("VersionNumber", "UniqueIdentifier", "isSent", "isRead", "isSigned", "isPublic", "isReply", "DisableReply", "Market", "SignedMessageFilename", "SignedMessageKey", "SignatureKey", "Subject", "HasAttachments", "EnableAttachments", "ObjectReference", "MessageType", "MessageBody", "MessageDate", "SentByCompanyCode", "SentByUserCode", "SignedByUserCode", "From", "FromFriendlyname", "BuyerPPI", "SupplierPPI", "FirstViewerUserCode", "FirstViewerDate", "MessageSide", "SendOptions", "MessageState", "ProcedureUniqueIdentifier", "ProcedureReference", "ProcedureDescrition", "ProcedureLink", "AditionalInfo", "OriginalMessage", "MessageRecipientsGroup", "AddQuestions", "DocumentRefID", "CopiedFromContractNotice", "DeadlineToReplyDate", "AmendmentUniqueIdentifier", "MessageBoxMessages",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "UniqueIdentifier", "isSent", "isRead", "isSigned", "isPublic", "isReply", "DisableReply", "Market", "SignedMessageFilename", "SignedMessageKey", "SignatureKey", "Subject", "HasAttachments", "EnableAttachments", "ObjectReference", "MessageType", "MessageBody", "MessageDate", "SentByCompanyCode", "SentByUserCode", "SignedByUserCode", "From", "FromFriendlyname", "BuyerPPI", "SupplierPPI", "FirstViewerUserCode", "FirstViewerDate", "MessageSide", "SendOptions", "MessageState", "ProcedureUniqueIdentifier", "ProcedureReference", "ProcedureDescrition", "ProcedureLink", "AditionalInfo", "OriginalMessage", "MessageRecipientsGroup", "AddQuestions", "DocumentRefID", "CopiedFromContractNotice", "DeadlineToReplyDate", "AmendmentUniqueIdentifier", "MessageBoxMessages",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageUpdate("Id" bigint DEFAULT NULL, "UniqueIdentifier" uuid DEFAULT NULL, "isSent" boolean DEFAULT NULL, "isRead" boolean DEFAULT NULL, "isSigned" boolean DEFAULT NULL, "isPublic" boolean DEFAULT NULL, "isReply" boolean DEFAULT NULL, "DisableReply" boolean DEFAULT NULL, "Market" text DEFAULT NULL, "SignedMessageFilename" text DEFAULT NULL, "SignedMessageKey" text DEFAULT NULL, "SignatureKey" text DEFAULT NULL, "Subject" text DEFAULT NULL, "HasAttachments" boolean DEFAULT NULL, "EnableAttachments" boolean DEFAULT NULL, "ObjectReference" text DEFAULT NULL, "MessageType" integer DEFAULT NULL, "MessageBody" text DEFAULT NULL, "MessageDate" timestamp DEFAULT NULL, "SentByCompanyCode" text DEFAULT NULL, "SentByUserCode" text DEFAULT NULL, "SignedByUserCode" text DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL, "BuyerPPI" text DEFAULT NULL, "SupplierPPI" text DEFAULT NULL, "FirstViewerUserCode" text DEFAULT NULL, "FirstViewerDate" timestamp DEFAULT NULL, "MessageSide" integer DEFAULT NULL, "SendOptions" integer DEFAULT NULL, "MessageState" integer DEFAULT NULL, "ProcedureUniqueIdentifier" text DEFAULT NULL, "ProcedureReference" text DEFAULT NULL, "ProcedureDescrition" text DEFAULT NULL, "ProcedureLink" text DEFAULT NULL, "AditionalInfo" text DEFAULT NULL, "OriginalMessage" bigint DEFAULT NULL, "MessageRecipientsGroup" integer DEFAULT NULL, "AddQuestions" boolean DEFAULT NULL, "DocumentRefID" text DEFAULT NULL, "CopiedFromContractNotice" boolean DEFAULT NULL, "DeadlineToReplyDate" timestamp DEFAULT NULL, "AmendmentUniqueIdentifier" text DEFAULT NULL, "MessageBoxMessages" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Message AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "UniqueIdentifier" = MessageUpdate."UniqueIdentifier",
           "isSent" = MessageUpdate."isSent",
           "isRead" = MessageUpdate."isRead",
           "isSigned" = MessageUpdate."isSigned",
           "isPublic" = MessageUpdate."isPublic",
           "isReply" = MessageUpdate."isReply",
           "DisableReply" = MessageUpdate."DisableReply",
           "Market" = MessageUpdate."Market",
           "SignedMessageFilename" = MessageUpdate."SignedMessageFilename",
           "SignedMessageKey" = MessageUpdate."SignedMessageKey",
           "SignatureKey" = MessageUpdate."SignatureKey",
           "Subject" = MessageUpdate."Subject",
           "HasAttachments" = MessageUpdate."HasAttachments",
           "EnableAttachments" = MessageUpdate."EnableAttachments",
           "ObjectReference" = MessageUpdate."ObjectReference",
           "MessageType" = MessageUpdate."MessageType",
           "MessageBody" = MessageUpdate."MessageBody",
           "MessageDate" = MessageUpdate."MessageDate",
           "SentByCompanyCode" = MessageUpdate."SentByCompanyCode",
           "SentByUserCode" = MessageUpdate."SentByUserCode",
           "SignedByUserCode" = MessageUpdate."SignedByUserCode",
           "From" = MessageUpdate."From",
           "FromFriendlyname" = MessageUpdate."FromFriendlyname",
           "BuyerPPI" = MessageUpdate."BuyerPPI",
           "SupplierPPI" = MessageUpdate."SupplierPPI",
           "FirstViewerUserCode" = MessageUpdate."FirstViewerUserCode",
           "FirstViewerDate" = MessageUpdate."FirstViewerDate",
           "MessageSide" = MessageUpdate."MessageSide",
           "SendOptions" = MessageUpdate."SendOptions",
           "MessageState" = MessageUpdate."MessageState",
           "ProcedureUniqueIdentifier" = MessageUpdate."ProcedureUniqueIdentifier",
           "ProcedureReference" = MessageUpdate."ProcedureReference",
           "ProcedureDescrition" = MessageUpdate."ProcedureDescrition",
           "ProcedureLink" = MessageUpdate."ProcedureLink",
           "AditionalInfo" = MessageUpdate."AditionalInfo",
           "OriginalMessage" = MessageUpdate."OriginalMessage",
           "MessageRecipientsGroup" = MessageUpdate."MessageRecipientsGroup",
           "AddQuestions" = MessageUpdate."AddQuestions",
           "DocumentRefID" = MessageUpdate."DocumentRefID",
           "CopiedFromContractNotice" = MessageUpdate."CopiedFromContractNotice",
           "DeadlineToReplyDate" = MessageUpdate."DeadlineToReplyDate",
           "AmendmentUniqueIdentifier" = MessageUpdate."AmendmentUniqueIdentifier",
           "MessageBoxMessages" = MessageUpdate."MessageBoxMessages",
           "AuditIsVisible" = MessageUpdate."AuditIsVisible",
           "VersionAuthor" = MessageUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageUpdate."VersionCompanyCode",
           "VersionDate" = MessageUpdate."VersionDate",
           "VersionSubstitute" = MessageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageUpdate."VersionAppName",
           "VersionTransactionId" = MessageUpdate."VersionTransactionId"
     WHERE t."Id" = MessageUpdate."Id" AND t."VersionNumber" = MessageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Message % version % was changed or deleted since it was read',
            MessageUpdate."Id", MessageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MessageDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Message AS t WHERE t."Id" = MessageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageGetAll()
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageGetAllWithoutAuditFields()
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageByMessageBoxMessages("MessageBoxId" bigint)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."MessageBoxMessages" = MessageByMessageBoxMessages."MessageBoxId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageByMessageBoxMessagesWithoutAuditFields("MessageBoxId" bigint)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."MessageBoxMessages" = MessageByMessageBoxMessagesWithoutAuditFields."MessageBoxId" ORDER BY t."Id";
$$;

-- The recipients of a message (MessageRecipientRepositoryGenerated; read back with the message).
CREATE TABLE dbo.MessageRecipient (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "MessageBoxUniqueIdentifier" text,
    "Friendlyname" text,
    "MessageRecipients" bigint,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE FUNCTION dbo.MessageRecipientInsert("MessageBoxUniqueIdentifier" text DEFAULT NULL, "Friendlyname" text DEFAULT NULL, "MessageRecipients" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MessageRecipient ("VersionNumber", "MessageBoxUniqueIdentifier", "Friendlyname", "MessageRecipients",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "MessageBoxUniqueIdentifier", "Friendlyname", "MessageRecipients",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageRecipientUpdate("Id" bigint DEFAULT NULL, "MessageBoxUniqueIdentifier" text DEFAULT NULL, "Friendlyname" text DEFAULT NULL, "MessageRecipients" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MessageRecipient AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "MessageBoxUniqueIdentifier" = MessageRecipientUpdate."MessageBoxUniqueIdentifier",
           "Friendlyname" = MessageRecipientUpdate."Friendlyname",
           "MessageRecipients" = MessageRecipientUpdate."MessageRecipients",
           "AuditIsVisible" = MessageRecipientUpdate."AuditIsVisible",
           "VersionAuthor" = MessageRecipientUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageRecipientUpdate."VersionCompanyCode",
           "VersionDate" = MessageRecipientUpdate."VersionDate",
           "VersionSubstitute" = MessageRecipientUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageRecipientUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageRecipientUpdate."VersionAppName",
           "VersionTransactionId" = MessageRecipientUpdate."VersionTransactionId"
     WHERE t."Id" = MessageRecipientUpdate."Id" AND t."VersionNumber" = MessageRecipientUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MessageRecipient % version % was changed or deleted since it was read',
            MessageRecipientUpdate."Id", MessageRecipientUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MessageRecipientDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MessageRecipient AS t WHERE t."Id" = MessageRecipientDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageRecipientGetById("Id" bigint)
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient AS t WHERE t."Id" = MessageRecipientGetById."Id";
$$;

CREATE FUNCTION dbo.MessageRecipientGetAll()
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageRecipientGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient AS t WHERE t."Id" = MessageRecipientGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MessageRecipientGetAllWithoutAuditFields()
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageRecipientByMessageRecipients("MessageId" bigint)
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient AS t WHERE t."MessageRecipients" = MessageRecipientByMessageRecipients."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageRecipientByMessageRecipientsWithoutAuditFields("MessageId" bigint)
RETURNS SETOF dbo.MessageRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRecipient AS t WHERE t."MessageRecipients" = MessageRecipientByMessageRecipientsWithoutAuditFields."MessageId" ORDER BY t."Id";
$$;


-- The signed copy of a message (DocumentRepositoryGenerated.ByMessageSignedMessage; the Document table is in
-- 09_communications_agents.sql).
CREATE FUNCTION dbo.DocumentByMessageSignedMessage("MessageId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."MessageSignedMessage" = DocumentByMessageSignedMessage."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByMessageSignedMessageWithoutAuditFields("MessageId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."MessageSignedMessage" = DocumentByMessageSignedMessageWithoutAuditFields."MessageId" ORDER BY t."Id";
$$;

-- The questions of a message (MessageQuestionRepositoryGenerated; read back with the message).
CREATE TABLE dbo.MessageQuestion (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "QuestionTypeUniqueIdentifier" text,
    "Description" text,
    "Reply" text,
    "MessageQuestions" bigint,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE FUNCTION dbo.MessageQuestionInsert("QuestionTypeUniqueIdentifier" text DEFAULT NULL, "Description" text DEFAULT NULL, "Reply" text DEFAULT NULL, "MessageQuestions" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MessageQuestion ("VersionNumber", "QuestionTypeUniqueIdentifier", "Description", "Reply", "MessageQuestions",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "QuestionTypeUniqueIdentifier", "Description", "Reply", "MessageQuestions",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageQuestionUpdate("Id" bigint DEFAULT NULL, "QuestionTypeUniqueIdentifier" text DEFAULT NULL, "Description" text DEFAULT NULL, "Reply" text DEFAULT NULL, "MessageQuestions" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MessageQuestion AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "QuestionTypeUniqueIdentifier" = MessageQuestionUpdate."QuestionTypeUniqueIdentifier",
           "Description" = MessageQuestionUpdate."Description",
           "Reply" = MessageQuestionUpdate."Reply",
           "MessageQuestions" = MessageQuestionUpdate."MessageQuestions",
           "AuditIsVisible" = MessageQuestionUpdate."AuditIsVisible",
           "VersionAuthor" = MessageQuestionUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageQuestionUpdate."VersionCompanyCode",
           "VersionDate" = MessageQuestionUpdate."VersionDate",
           "VersionSubstitute" = MessageQuestionUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageQuestionUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageQuestionUpdate."VersionAppName",
           "VersionTransactionId" = MessageQuestionUpdate."VersionTransactionId"
     WHERE t."Id" = MessageQuestionUpdate."Id" AND t."VersionNumber" = MessageQuestionUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MessageQuestion % version % was changed or deleted since it was read',
            MessageQuestionUpdate."Id", MessageQuestionUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MessageQuestionDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MessageQuestion AS t WHERE t."Id" = MessageQuestionDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageQuestionGetById("Id" bigint)
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion AS t WHERE t."Id" = MessageQuestionGetById."Id";
$$;

CREATE FUNCTION dbo.MessageQuestionGetAll()
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageQuestionGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion AS t WHERE t."Id" = MessageQuestionGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MessageQuestionGetAllWithoutAuditFields()
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MessageQuestionByMessageQuestions("MessageId" bigint)
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion AS t WHERE t."MessageQuestions" = MessageQuestionByMessageQuestions."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageQuestionByMessageQuestionsWithoutAuditFields("MessageId" bigint)
RETURNS SETOF dbo.MessageQuestion LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageQuestion AS t WHERE t."MessageQuestions" = MessageQuestionByMessageQuestionsWithoutAuditFields."MessageId" ORDER BY t."Id";
$$;


-- The asynchronous document of a message (DocumentAsyncRepositoryGenerated.ByMessageAsynchronousDocument; the
-- DocumentAsync table is in 09_communications_agents.sql).
CREATE FUNCTION dbo.DocumentAsyncByMessageAsynchronousDocument("MessageId" bigint)
RETURNS SETOF dbo.DocumentAsync LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentAsync AS t WHERE t."MessageAsynchronousDocument" = DocumentAsyncByMessageAsynchronousDocument."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentAsyncByMessageAsynchronousDocumentWithoutAuditFields("MessageId" bigint)
RETURNS SETOF dbo.DocumentAsync LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentAsync AS t WHERE t."MessageAsynchronousDocument" = DocumentAsyncByMessageAsynchronousDocumentWithoutAuditFields."MessageId" ORDER BY t."Id";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- MessageReader (MessageReaderRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MessageReader (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "UserCode" text,
    "ReadDate" timestamp,
    "MessageState" integer,
    "MessageReaders" bigint,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE FUNCTION dbo.MessageReaderDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MessageReader AS t WHERE t."Id" = MessageReaderDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageReaderInsert("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ReadDate" timestamp DEFAULT NULL, "MessageState" integer DEFAULT NULL, "MessageReaders" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MessageReader ("VersionNumber", "CompanyCode", "UserCode", "ReadDate", "MessageState", "MessageReaders", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MessageReaderInsert."CompanyCode", MessageReaderInsert."UserCode", MessageReaderInsert."ReadDate", MessageReaderInsert."MessageState", MessageReaderInsert."MessageReaders", MessageReaderInsert."CreateAuthor", MessageReaderInsert."CreateSubstitute", MessageReaderInsert."CreateCompanyCode", MessageReaderInsert."CreateSubstituteRole", MessageReaderInsert."CreateAppName", MessageReaderInsert."CreateTransactionId", MessageReaderInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MessageReaderUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ReadDate" timestamp DEFAULT NULL, "MessageState" integer DEFAULT NULL, "MessageReaders" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MessageReader AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = MessageReaderUpdate."CompanyCode",
           "UserCode" = MessageReaderUpdate."UserCode",
           "ReadDate" = MessageReaderUpdate."ReadDate",
           "MessageState" = MessageReaderUpdate."MessageState",
           "MessageReaders" = MessageReaderUpdate."MessageReaders",
           "AuditIsVisible" = MessageReaderUpdate."AuditIsVisible",
           "VersionAuthor" = MessageReaderUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageReaderUpdate."VersionCompanyCode",
           "VersionDate" = MessageReaderUpdate."VersionDate",
           "VersionSubstitute" = MessageReaderUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageReaderUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageReaderUpdate."VersionAppName",
           "VersionTransactionId" = MessageReaderUpdate."VersionTransactionId"
     WHERE t."Id" = MessageReaderUpdate."Id" AND t."VersionNumber" = MessageReaderUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MessageReader % version % was changed or deleted since it was read',
            MessageReaderUpdate."Id", MessageReaderUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- MessageBox (MessageBoxRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.MessageBoxGetByAddress("Address" text DEFAULT NULL)
RETURNS SETOF dbo.MessageBox LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageBox AS t WHERE (MessageBoxGetByAddress."Address" IS NULL OR t."Address" ILIKE MessageBoxGetByAddress."Address") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageBoxGetByAddressWithoutAuditFields("Address" text DEFAULT NULL)
RETURNS SETOF dbo.MessageBox LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageBox AS t WHERE (MessageBoxGetByAddressWithoutAuditFields."Address" IS NULL OR t."Address" ILIKE MessageBoxGetByAddressWithoutAuditFields."Address") ORDER BY t."Id";
$$;

-- Message (MessageRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.MessageGetByIds("MessageIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."Id" = ANY(MessageGetByIds."MessageIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageGetByIdsWithoutAuditFields("MessageIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."Id" = ANY(MessageGetByIdsWithoutAuditFields."MessageIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageGetMessageByGuid("UniqueIdentifier" uuid DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Message AS t WHERE (MessageGetMessageByGuid."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" = MessageGetMessageByGuid."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageGetMessageByGuidWithoutAuditFields("UniqueIdentifier" uuid DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Message AS t WHERE (MessageGetMessageByGuidWithoutAuditFields."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" = MessageGetMessageByGuidWithoutAuditFields."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageGetMessageInfoByIdQuery("MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Message AS t WHERE (MessageGetMessageInfoByIdQuery."MessageId" IS NULL OR t."Id" = MessageGetMessageInfoByIdQuery."MessageId") ORDER BY t."Id";
$$;

-- MessageTemplate (MessageTemplateRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.MessageTemplateBulkUpdateActivationState("MessageTemplateIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql AS $$
    UPDATE dbo.MessageTemplate AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = MessageTemplateBulkUpdateActivationState."ActivationState", "AuditIsVisible" = MessageTemplateBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = MessageTemplateBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = MessageTemplateBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = MessageTemplateBulkUpdateActivationState."VersionDate", "VersionSubstitute" = MessageTemplateBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = MessageTemplateBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = MessageTemplateBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = MessageTemplateBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(MessageTemplateBulkUpdateActivationState."MessageTemplateIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.MessageTemplateGetByIds("MessageTemplateIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate AS t WHERE t."Id" = ANY(MessageTemplateGetByIds."MessageTemplateIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageTemplateGetByIdsWithoutAuditFields("MessageTemplateIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTemplate AS t WHERE t."Id" = ANY(MessageTemplateGetByIdsWithoutAuditFields."MessageTemplateIds") ORDER BY t."Id";
$$;

-- The searches: IndexedSearch_1 without free text; IndexedSearch_2 and MessageTemplateSearch with AllWords2Search
-- (read by dbo.FullTextSearchText) found in the plain name or description. CompanyCode is the caller's company
-- (the contracts' required scope; InitMessageEditModel sends the session's company): a template is owned by the
-- company its CompanyCode names, and one without a CompanyCode is shared by every company. The company's and the
-- shared templates come back, with OwnedOnly only the company's own (without a CompanyCode: the templates any
-- company owns). MessageTemplateSearch also reads ExactPhrase2Search (found as one piece), OneOrMoreWords2Search
-- (any of its words found) and WordsToExclude2Search (none of its words found) in the name or description.
-- OrderParam is MessageTemplateIndexedSearchOrderParamEnum's / MessageTemplateSearchOrderParamEnum's value (the
-- _CZ_ orders sort as the plain ones; null keeps the Id order); rows StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.MessageTemplateMessageTemplateIndexedSearch_1("CompanyCode" text DEFAULT NULL, "OwnedOnly" boolean DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Type" integer DEFAULT NULL, "State" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageTemplate AS t WHERE (MessageTemplateMessageTemplateIndexedSearch_1."CompanyCode" IS NULL OR t."CompanyCode" ILIKE MessageTemplateMessageTemplateIndexedSearch_1."CompanyCode" OR (NOT coalesce(MessageTemplateMessageTemplateIndexedSearch_1."OwnedOnly", false) AND t."CompanyCode" IS NULL)) AND (NOT coalesce(MessageTemplateMessageTemplateIndexedSearch_1."OwnedOnly", false) OR t."CompanyCode" IS NOT NULL) AND (MessageTemplateMessageTemplateIndexedSearch_1."Name" IS NULL OR t."Name" ILIKE MessageTemplateMessageTemplateIndexedSearch_1."Name") AND (MessageTemplateMessageTemplateIndexedSearch_1."Description" IS NULL OR t."Description" ILIKE MessageTemplateMessageTemplateIndexedSearch_1."Description") AND (MessageTemplateMessageTemplateIndexedSearch_1."Type" IS NULL OR t."Type" = MessageTemplateMessageTemplateIndexedSearch_1."Type") AND (MessageTemplateMessageTemplateIndexedSearch_1."State" IS NULL OR t."ActivationState" = MessageTemplateMessageTemplateIndexedSearch_1."State")
     ORDER BY CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 6 THEN t."Type" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 7 THEN t."Type" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 10 THEN t."ActivationState" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_1."OrderParam" = 11 THEN t."ActivationState" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(MessageTemplateMessageTemplateIndexedSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(MessageTemplateMessageTemplateIndexedSearch_1."EndIdx", 9223372036854775807) - coalesce(MessageTemplateMessageTemplateIndexedSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.MessageTemplateMessageTemplateIndexedSearch_2("CompanyCode" text DEFAULT NULL, "OwnedOnly" boolean DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Type" integer DEFAULT NULL, "State" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageTemplate AS t WHERE (MessageTemplateMessageTemplateIndexedSearch_2."CompanyCode" IS NULL OR t."CompanyCode" ILIKE MessageTemplateMessageTemplateIndexedSearch_2."CompanyCode" OR (NOT coalesce(MessageTemplateMessageTemplateIndexedSearch_2."OwnedOnly", false) AND t."CompanyCode" IS NULL)) AND (NOT coalesce(MessageTemplateMessageTemplateIndexedSearch_2."OwnedOnly", false) OR t."CompanyCode" IS NOT NULL) AND (MessageTemplateMessageTemplateIndexedSearch_2."Name" IS NULL OR t."Name" ILIKE MessageTemplateMessageTemplateIndexedSearch_2."Name") AND (MessageTemplateMessageTemplateIndexedSearch_2."Description" IS NULL OR t."Description" ILIKE MessageTemplateMessageTemplateIndexedSearch_2."Description") AND (MessageTemplateMessageTemplateIndexedSearch_2."Type" IS NULL OR t."Type" = MessageTemplateMessageTemplateIndexedSearch_2."Type") AND (MessageTemplateMessageTemplateIndexedSearch_2."State" IS NULL OR t."ActivationState" = MessageTemplateMessageTemplateIndexedSearch_2."State") AND (MessageTemplateMessageTemplateIndexedSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(MessageTemplateMessageTemplateIndexedSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(MessageTemplateMessageTemplateIndexedSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 6 THEN t."Type" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 7 THEN t."Type" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 10 THEN t."ActivationState" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateIndexedSearch_2."OrderParam" = 11 THEN t."ActivationState" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(MessageTemplateMessageTemplateIndexedSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(MessageTemplateMessageTemplateIndexedSearch_2."EndIdx", 9223372036854775807) - coalesce(MessageTemplateMessageTemplateIndexedSearch_2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.MessageTemplateMessageTemplateSearch("CompanyCode" text DEFAULT NULL, "OwnedOnly" boolean DEFAULT NULL, "AllWords2Search" text DEFAULT NULL, "ExactPhrase2Search" text DEFAULT NULL, "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Type" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.MessageTemplate LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageTemplate AS t WHERE (MessageTemplateMessageTemplateSearch."CompanyCode" IS NULL OR t."CompanyCode" ILIKE MessageTemplateMessageTemplateSearch."CompanyCode" OR (NOT coalesce(MessageTemplateMessageTemplateSearch."OwnedOnly", false) AND t."CompanyCode" IS NULL)) AND (NOT coalesce(MessageTemplateMessageTemplateSearch."OwnedOnly", false) OR t."CompanyCode" IS NOT NULL) AND (MessageTemplateMessageTemplateSearch."Name" IS NULL OR t."Name" ILIKE MessageTemplateMessageTemplateSearch."Name") AND (MessageTemplateMessageTemplateSearch."Description" IS NULL OR t."Description" ILIKE MessageTemplateMessageTemplateSearch."Description") AND (MessageTemplateMessageTemplateSearch."Type" IS NULL OR t."Type" = MessageTemplateMessageTemplateSearch."Type") AND (MessageTemplateMessageTemplateSearch."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(MessageTemplateMessageTemplateSearch."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(MessageTemplateMessageTemplateSearch."AllWords2Search") || '%') AND (coalesce(btrim(MessageTemplateMessageTemplateSearch."ExactPhrase2Search", '% '), '') = '' OR t."Name" ILIKE '%' || MessageTemplateMessageTemplateSearch."ExactPhrase2Search" || '%' OR t."Description" ILIKE '%' || MessageTemplateMessageTemplateSearch."ExactPhrase2Search" || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(MessageTemplateMessageTemplateSearch."OneOrMoreWords2Search", '\s+') AS w WHERE btrim(w, '%') <> '') OR EXISTS (SELECT 1 FROM regexp_split_to_table(MessageTemplateMessageTemplateSearch."OneOrMoreWords2Search", '\s+') AS w WHERE btrim(w, '%') <> '' AND (t."Name" ILIKE '%' || w || '%' OR t."Description" ILIKE '%' || w || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(MessageTemplateMessageTemplateSearch."WordsToExclude2Search", '\s+') AS w WHERE btrim(w, '%') <> '' AND (t."Name" ILIKE '%' || w || '%' OR t."Description" ILIKE '%' || w || '%'))
     ORDER BY CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" = 6 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MessageTemplateMessageTemplateSearch."OrderParam" = 7 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(MessageTemplateMessageTemplateSearch."StartIdx", 1) - 1, 0) LIMIT (coalesce(MessageTemplateMessageTemplateSearch."EndIdx", 9223372036854775807) - coalesce(MessageTemplateMessageTemplateSearch."StartIdx", 1) + 1);
$$;


-- Written by hand (their rows are counts and dates, or they check who may read the message): a message's
-- owners are its sender (SentByCompanyCode/SentByUserCode) and the owner of the message box it lies in
-- (MessageBoxMessages); a message is received when it is not isSent.
CREATE FUNCTION dbo.MessageCountMessagesReceivedByBuyerPPI("BuyerPPI" text DEFAULT NULL)
RETURNS TABLE ("MessagesTotal" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer FROM dbo.Message AS t
     WHERE t."BuyerPPI" = MessageCountMessagesReceivedByBuyerPPI."BuyerPPI" AND NOT t."isSent";
$$;

CREATE FUNCTION dbo.MessageCountSentOrReceivedMessagesByOwnerCode("OwnerCode" text DEFAULT NULL, "isSent" boolean DEFAULT NULL)
RETURNS TABLE ("MessagesTotal" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer FROM dbo.Message AS t JOIN dbo.MessageBox AS b ON b."Id" = t."MessageBoxMessages"
     WHERE b."MessageBoxOwnerCode" = MessageCountSentOrReceivedMessagesByOwnerCode."OwnerCode"
       AND t."isSent" = MessageCountSentOrReceivedMessagesByOwnerCode."isSent";
$$;

CREATE FUNCTION dbo.MessageGetLastMessageReceivedDateTimeByBuyerPPI("BuyerPPI" text DEFAULT NULL)
RETURNS TABLE ("LastMessageReceivedDateTime" timestamp) LANGUAGE sql STABLE AS $$
    SELECT max(t."MessageDate") FROM dbo.Message AS t
     WHERE t."BuyerPPI" = MessageGetLastMessageReceivedDateTimeByBuyerPPI."BuyerPPI" AND NOT t."isSent";
$$;

CREATE FUNCTION dbo.MessageGetLastMessageSentDateTimeByBuyerPPI("BuyerPPI" text DEFAULT NULL)
RETURNS TABLE ("LastMessageSentDateTime" timestamp) LANGUAGE sql STABLE AS $$
    SELECT max(t."MessageDate") FROM dbo.Message AS t
     WHERE t."BuyerPPI" = MessageGetLastMessageSentDateTimeByBuyerPPI."BuyerPPI" AND t."isSent";
$$;

CREATE FUNCTION dbo.MessageGetMessageByIdAndOwner("CurrentCompanyCode" text DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Message AS t LEFT JOIN dbo.MessageBox AS b ON b."Id" = t."MessageBoxMessages"
     WHERE t."Id" = MessageGetMessageByIdAndOwner."MessageId"
       AND ((t."SentByCompanyCode" = MessageGetMessageByIdAndOwner."CurrentCompanyCode" AND t."SentByUserCode" = MessageGetMessageByIdAndOwner."CurrentUserCode")
         OR (b."MessageBoxOwnerCompanyCode" = MessageGetMessageByIdAndOwner."CurrentCompanyCode" AND b."MessageBoxOwnerCode" = MessageGetMessageByIdAndOwner."CurrentUserCode"));
$$;

CREATE FUNCTION dbo.MessageGetMessageByIdAndOwnerWithoutAuditFields("CurrentCompanyCode" text DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageGetMessageByIdAndOwner("CurrentCompanyCode", "CurrentUserCode", "MessageId");
$$;

CREATE FUNCTION dbo.MessageGetMessageByIdAndCompany("CurrentCompanyCode" text DEFAULT NULL, "MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Message AS t LEFT JOIN dbo.MessageBox AS b ON b."Id" = t."MessageBoxMessages"
     WHERE t."Id" = MessageGetMessageByIdAndCompany."MessageId"
       AND (t."SentByCompanyCode" = MessageGetMessageByIdAndCompany."CurrentCompanyCode"
         OR b."MessageBoxOwnerCompanyCode" = MessageGetMessageByIdAndCompany."CurrentCompanyCode");
$$;

CREATE FUNCTION dbo.MessageGetMessageByIdAndCompanyWithoutAuditFields("CurrentCompanyCode" text DEFAULT NULL, "MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageGetMessageByIdAndCompany("CurrentCompanyCode", "MessageId");
$$;

-- The searches that skipped at first because their rows carry computed columns (written by hand).
-- MessageBoxSearch: the messages lying in a message box (Message."MessageBoxMessages"), received
-- ones dated by ReceivedFrom/ReceivedUntil and sent ones (isSent) by SentFrom/SentUntil; a message is
-- starred for a user when a StarredObject of class Message holds its unique identifier for that user.
-- AllWords2Search (variants 2, 4, 6, 8) finds its text in the subject or the body; it comes as the
-- repository's full-text prefix term ("ab nn12*"), read by dbo.FullTextSearchText as the pattern %ab 12%.
-- The user's favorites view lists the messages the user starred, so NotInFavoritesView (variants 3, 4, 7, 8)
-- true keeps the messages the current user has not starred (false or null narrows nothing). OrderParam is
-- MessageBoxSearchOrderParamEnum's value (the _CZ_ orders sort as the plain ones; HasAttachments the column,
-- Starred the computed flag), then newest first as without one; rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_1("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT r."Id", r."UniqueIdentifier", r."HasAttachments", r."From", r."ObjectReference", r."MessageType", r."Subject", r."MessageDate",
           r."MessageState", r."ProcedureUniqueIdentifier", r."Starred", r."StarredInFavoritesView", r."IsReply" FROM (
        SELECT m."Id", m."UniqueIdentifier", coalesce(m."HasAttachments", false) AS "HasAttachments", m."From", m."ObjectReference", m."MessageType",
               m."Subject", m."MessageDate", m."MessageState", m."ProcedureUniqueIdentifier",
               EXISTS (SELECT 1 FROM dbo.StarredObject AS s WHERE s."SourceClassName" = 'Message' AND s."Code" = m."UniqueIdentifier"::text
                          AND s."UserCode" = MessageBoxMessageBoxSearch_1."CurrentUserCode"
                          AND s."CompanyCode" = MessageBoxMessageBoxSearch_1."CurrentCompanyCode") AS "Starred",
               false AS "StarredInFavoritesView", coalesce(m."isReply", false) AS "IsReply",
               m."VersionDate", m."FromFriendlyname", m."HasAttachments" AS "HasAttachmentsColumn"
          FROM dbo.Message AS m
         WHERE (MessageBoxMessageBoxSearch_1."MessageBoxId" IS NULL OR m."MessageBoxMessages" = MessageBoxMessageBoxSearch_1."MessageBoxId")
           AND (MessageBoxMessageBoxSearch_1."MessageType" IS NULL OR m."MessageType" = MessageBoxMessageBoxSearch_1."MessageType")
           AND (MessageBoxMessageBoxSearch_1."From" IS NULL OR m."From" ILIKE MessageBoxMessageBoxSearch_1."From")
           AND (MessageBoxMessageBoxSearch_1."FromFriendlyname" IS NULL OR m."FromFriendlyname" ILIKE MessageBoxMessageBoxSearch_1."FromFriendlyname")
           AND (MessageBoxMessageBoxSearch_1."ObjectReference" IS NULL OR m."ObjectReference" ILIKE MessageBoxMessageBoxSearch_1."ObjectReference")
           AND (MessageBoxMessageBoxSearch_1."Subject" IS NULL OR m."Subject" ILIKE MessageBoxMessageBoxSearch_1."Subject")
           AND (MessageBoxMessageBoxSearch_1."MessageState" IS NULL OR m."MessageState" = MessageBoxMessageBoxSearch_1."MessageState")
           AND (MessageBoxMessageBoxSearch_1."ReceivedFrom" IS NULL OR (NOT coalesce(m."isSent", false) AND m."MessageDate" >= MessageBoxMessageBoxSearch_1."ReceivedFrom"))
           AND (MessageBoxMessageBoxSearch_1."ReceivedUntil" IS NULL OR (NOT coalesce(m."isSent", false) AND m."MessageDate" <= MessageBoxMessageBoxSearch_1."ReceivedUntil"))
           AND (MessageBoxMessageBoxSearch_1."SentFrom" IS NULL OR (coalesce(m."isSent", false) AND m."MessageDate" >= MessageBoxMessageBoxSearch_1."SentFrom"))
           AND (MessageBoxMessageBoxSearch_1."SentUntil" IS NULL OR (coalesce(m."isSent", false) AND m."MessageDate" <= MessageBoxMessageBoxSearch_1."SentUntil"))
           AND (MessageBoxMessageBoxSearch_1."AllWords2Search" IS NULL
                OR m."Subject" ILIKE '%' || dbo.FullTextSearchText(MessageBoxMessageBoxSearch_1."AllWords2Search") || '%'
                OR m."MessageBody" ILIKE '%' || dbo.FullTextSearchText(MessageBoxMessageBoxSearch_1."AllWords2Search") || '%')) AS r
     WHERE (MessageBoxMessageBoxSearch_1."Starred" IS NULL OR r."Starred" = MessageBoxMessageBoxSearch_1."Starred")
       AND (NOT coalesce(MessageBoxMessageBoxSearch_1."NotInFavoritesView", false) OR NOT r."Starred")
     ORDER BY CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (0, 2) THEN r."Subject" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (1, 3) THEN r."Subject" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 4 THEN r."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 5 THEN r."VersionDate" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (6, 8) THEN r."ObjectReference" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (7, 9) THEN r."ObjectReference" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 10 THEN r."MessageDate" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 11 THEN r."MessageDate" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 12 THEN r."MessageState" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 13 THEN r."MessageState" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 14 THEN r."MessageType" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 15 THEN r."MessageType" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (16, 18) THEN r."FromFriendlyname" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" IN (17, 19) THEN r."FromFriendlyname" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 20 THEN r."HasAttachmentsColumn" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 21 THEN r."HasAttachmentsColumn" END DESC NULLS LAST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 22 THEN r."Starred" END ASC NULLS FIRST,
              CASE WHEN MessageBoxMessageBoxSearch_1."OrderParam" = 23 THEN r."Starred" END DESC NULLS LAST,
              r."MessageDate" DESC, r."Id" DESC
    OFFSET GREATEST(coalesce(MessageBoxMessageBoxSearch_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(MessageBoxMessageBoxSearch_1."EndIdx", 9223372036854775807) - coalesce(MessageBoxMessageBoxSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_2("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_3("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_4("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_5("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_6("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_7("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.MessageBoxMessageBoxSearch_8("MessageType" integer DEFAULT NULL, "From" text DEFAULT NULL, "FromFriendlyname" text DEFAULT NULL,
    "ObjectReference" text DEFAULT NULL, "ReceivedFrom" timestamp DEFAULT NULL, "ReceivedUntil" timestamp DEFAULT NULL,
    "SentFrom" timestamp DEFAULT NULL, "SentUntil" timestamp DEFAULT NULL, "Subject" text DEFAULT NULL, "MessageBoxId" bigint DEFAULT NULL,
    "MessageState" integer DEFAULT NULL, "Starred" boolean DEFAULT NULL, "CurrentUserCode" text DEFAULT NULL, "CurrentCompanyCode" text DEFAULT NULL,
    "NotInFavoritesView" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "HasAttachments" boolean, "From" text, "ObjectReference" text, "MessageType" integer,
    "Subject" text, "MessageDate" timestamp, "MessageState" integer, "ProcedureUniqueIdentifier" text, "Starred" boolean,
    "StarredInFavoritesView" boolean, "IsReply" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxMessageBoxSearch_1("MessageType", "From", "FromFriendlyname", "ObjectReference", "ReceivedFrom", "ReceivedUntil",
        "SentFrom", "SentUntil", "Subject", "MessageBoxId", "MessageState", "Starred", "CurrentUserCode", "CurrentCompanyCode",
        "NotInFavoritesView", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

-- The messages of the message box whose address is MessageBoxAddress (of one message type when it is
-- given), newest first; the sender is SentByUserCode/SentByCompanyCode; no company register is kept
-- here, so CompanyIsActive is true.

CREATE FUNCTION dbo.MessageGetMessagesByMessageBoxAddress("MessageBoxAddress" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "Subject" text, "MessageDate" timestamp, "MessageState" integer, "MessageType" integer,
    "ObjectReference" text, "SenderUserCode" text, "SenderCompanyCode" text, "From" text, "CompanyIsActive" boolean, "IsReply" boolean,
    "MessageBoxMessages" bigint, "DocumentRefID" text) LANGUAGE sql STABLE AS $$
    SELECT m."Id", m."UniqueIdentifier", m."Subject", m."MessageDate", m."MessageState", m."MessageType", m."ObjectReference",
           m."SentByUserCode", m."SentByCompanyCode", m."From", true, coalesce(m."isReply", false), m."MessageBoxMessages", m."DocumentRefID"
      FROM dbo.Message AS m JOIN dbo.MessageBox AS b ON b."Id" = m."MessageBoxMessages"
     WHERE b."Address" = MessageGetMessagesByMessageBoxAddress."MessageBoxAddress"
     ORDER BY m."MessageDate" DESC, m."Id" DESC
    OFFSET GREATEST(coalesce(MessageGetMessagesByMessageBoxAddress."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(MessageGetMessagesByMessageBoxAddress."EndIdx", 9223372036854775807) - coalesce(MessageGetMessagesByMessageBoxAddress."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.MessageGetMessagesByMessageBoxAddressAndMessageType("MessageBoxAddress" text DEFAULT NULL, "MessageType" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "Subject" text, "MessageDate" timestamp, "MessageState" integer, "MessageType" integer,
    "ObjectReference" text, "SenderUserCode" text, "SenderCompanyCode" text, "From" text, "CompanyIsActive" boolean, "IsReply" boolean,
    "MessageBoxMessages" bigint, "DocumentRefID" text) LANGUAGE sql STABLE AS $$
    SELECT m."Id", m."UniqueIdentifier", m."Subject", m."MessageDate", m."MessageState", m."MessageType", m."ObjectReference",
           m."SentByUserCode", m."SentByCompanyCode", m."From", true, coalesce(m."isReply", false), m."MessageBoxMessages", m."DocumentRefID"
      FROM dbo.Message AS m JOIN dbo.MessageBox AS b ON b."Id" = m."MessageBoxMessages"
     WHERE b."Address" = MessageGetMessagesByMessageBoxAddressAndMessageType."MessageBoxAddress"
       AND (MessageGetMessagesByMessageBoxAddressAndMessageType."MessageType" IS NULL OR m."MessageType" = MessageGetMessagesByMessageBoxAddressAndMessageType."MessageType")
     ORDER BY m."MessageDate" DESC, m."Id" DESC
    OFFSET GREATEST(coalesce(MessageGetMessagesByMessageBoxAddressAndMessageType."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(MessageGetMessagesByMessageBoxAddressAndMessageType."EndIdx", 9223372036854775807) - coalesce(MessageGetMessagesByMessageBoxAddressAndMessageType."StartIdx", 1) + 1);
$$;

-- The message's attachments: the documents listed become attachments of message MessageAttachmentsId.
CREATE FUNCTION dbo.DocumentMessageAttachmentsDocumentBulkUpdate("MessageAttachmentsId" bigint DEFAULT NULL, "DocIDsToUpdate" bigint[] DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql AS $$
    UPDATE dbo.Document AS t SET "VersionNumber" = t."VersionNumber" + 1,
           "MessageAttachments" = DocumentMessageAttachmentsDocumentBulkUpdate."MessageAttachmentsId",
           "AuditIsVisible" = coalesce(DocumentMessageAttachmentsDocumentBulkUpdate."AuditIsVisible", t."AuditIsVisible"),
           "VersionAuthor" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionAuthor",
           "VersionCompanyCode" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionCompanyCode",
           "VersionDate" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionDate",
           "VersionSubstitute" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionSubstituteRole",
           "VersionAppName" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionAppName",
           "VersionTransactionId" = DocumentMessageAttachmentsDocumentBulkUpdate."VersionTransactionId"
     WHERE t."Id" = ANY(DocumentMessageAttachmentsDocumentBulkUpdate."DocIDsToUpdate")
    RETURNING t.*;
$$;

-- The bulk save of EntityRepository.BulkSave (CUDMessage): "ValuesC" the new messages (the columns of
-- MessageInsertTable), inserted in their order, whose new ids are returned in that order; "ValuesU" the
-- changed ones (MessageUpdateTable: the same columns with Id and VersionNumber), version checked; "ValuesD"
-- the ids to delete. A table of several columns comes as a json array of objects keyed by column name, the
-- ids as an array.
CREATE FUNCTION dbo.MessageBulkCUD("ValuesC" jsonb DEFAULT NULL, "ValuesU" jsonb DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS TABLE ("Id" bigint) LANGUAGE plpgsql AS $$
DECLARE
    changed integer;
BEGIN
    DELETE FROM dbo.Message AS t WHERE t."Id" = ANY (MessageBulkCUD."ValuesD");
    UPDATE dbo.Message AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "UniqueIdentifier" = v."UniqueIdentifier", "isSent" = v."isSent", "isRead" = v."isRead",
           "isSigned" = v."isSigned", "isPublic" = v."isPublic", "isReply" = v."isReply", "DisableReply" = v."DisableReply", "Market" = v."Market",
           "SignedMessageFilename" = v."SignedMessageFilename", "SignedMessageKey" = v."SignedMessageKey", "SignatureKey" = v."SignatureKey",
           "Subject" = v."Subject", "HasAttachments" = v."HasAttachments", "EnableAttachments" = v."EnableAttachments",
           "ObjectReference" = v."ObjectReference", "MessageType" = v."MessageType", "MessageBody" = v."MessageBody",
           "MessageDate" = v."MessageDate", "SentByCompanyCode" = v."SentByCompanyCode", "SentByUserCode" = v."SentByUserCode",
           "SignedByUserCode" = v."SignedByUserCode", "From" = v."From", "FromFriendlyname" = v."FromFriendlyname", "BuyerPPI" = v."BuyerPPI",
           "SupplierPPI" = v."SupplierPPI", "FirstViewerUserCode" = v."FirstViewerUserCode", "FirstViewerDate" = v."FirstViewerDate",
           "MessageSide" = v."MessageSide", "SendOptions" = v."SendOptions", "MessageState" = v."MessageState",
           "ProcedureUniqueIdentifier" = v."ProcedureUniqueIdentifier", "ProcedureReference" = v."ProcedureReference",
           "ProcedureDescrition" = v."ProcedureDescrition", "ProcedureLink" = v."ProcedureLink", "AditionalInfo" = v."AditionalInfo",
           "OriginalMessage" = v."OriginalMessage", "MessageRecipientsGroup" = v."MessageRecipientsGroup", "AddQuestions" = v."AddQuestions",
           "DocumentRefID" = v."DocumentRefID", "CopiedFromContractNotice" = v."CopiedFromContractNotice",
           "DeadlineToReplyDate" = v."DeadlineToReplyDate", "AmendmentUniqueIdentifier" = v."AmendmentUniqueIdentifier",
           "MessageBoxMessages" = v."MessageBoxMessages"
      FROM jsonb_populate_recordset(NULL::dbo.Message, MessageBulkCUD."ValuesU") AS v
     WHERE t."Id" = v."Id" AND t."VersionNumber" = v."VersionNumber";
    GET DIAGNOSTICS changed = ROW_COUNT;
    IF changed <> coalesce(jsonb_array_length(MessageBulkCUD."ValuesU"), 0) THEN
        RAISE EXCEPTION '***ERROR234 Message: a message was changed or deleted since it was read';
    END IF;
    RETURN QUERY
    WITH inserted AS (
        INSERT INTO dbo.Message AS r ("VersionNumber", "UniqueIdentifier", "isSent", "isRead", "isSigned", "isPublic", "isReply", "DisableReply",
            "Market", "SignedMessageFilename", "SignedMessageKey", "SignatureKey", "Subject", "HasAttachments", "EnableAttachments",
            "ObjectReference", "MessageType", "MessageBody", "MessageDate", "SentByCompanyCode", "SentByUserCode", "SignedByUserCode", "From",
            "FromFriendlyname", "BuyerPPI", "SupplierPPI", "FirstViewerUserCode", "FirstViewerDate", "MessageSide", "SendOptions", "MessageState",
            "ProcedureUniqueIdentifier", "ProcedureReference", "ProcedureDescrition", "ProcedureLink", "AditionalInfo", "OriginalMessage",
            "MessageRecipientsGroup", "AddQuestions", "DocumentRefID", "CopiedFromContractNotice", "DeadlineToReplyDate",
            "AmendmentUniqueIdentifier", "MessageBoxMessages")
        SELECT 1, v."UniqueIdentifier", v."isSent", v."isRead", v."isSigned", v."isPublic", v."isReply", v."DisableReply",
            v."Market", v."SignedMessageFilename", v."SignedMessageKey", v."SignatureKey", v."Subject", v."HasAttachments", v."EnableAttachments",
            v."ObjectReference", v."MessageType", v."MessageBody", v."MessageDate", v."SentByCompanyCode", v."SentByUserCode", v."SignedByUserCode", v."From",
            v."FromFriendlyname", v."BuyerPPI", v."SupplierPPI", v."FirstViewerUserCode", v."FirstViewerDate", v."MessageSide", v."SendOptions", v."MessageState",
            v."ProcedureUniqueIdentifier", v."ProcedureReference", v."ProcedureDescrition", v."ProcedureLink", v."AditionalInfo", v."OriginalMessage",
            v."MessageRecipientsGroup", v."AddQuestions", v."DocumentRefID", v."CopiedFromContractNotice", v."DeadlineToReplyDate",
            v."AmendmentUniqueIdentifier", v."MessageBoxMessages"
          FROM jsonb_populate_recordset(NULL::dbo.Message, MessageBulkCUD."ValuesC") WITH ORDINALITY AS v
         ORDER BY v.ordinality
        RETURNING r."Id")
    SELECT i."Id" FROM inserted AS i ORDER BY i."Id";
END
$$;

-- SendMessage's sender box (MessageBoxHelper.GetMessageBoxsFromAddresses: MessageBoxRepository.GetByAddresses):
-- the boxes of the addresses given ("Addresses", a table of one column, comes as an array).
CREATE FUNCTION dbo.MessageBoxGetByAddresses("Addresses" text[] DEFAULT NULL)
RETURNS SETOF dbo.MessageBox LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageBox AS t WHERE t."Address" = ANY (MessageBoxGetByAddresses."Addresses") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageBoxGetByAddressesWithoutAuditFields("Addresses" text[] DEFAULT NULL)
RETURNS SETOF dbo.MessageBox LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageBoxGetByAddresses(MessageBoxGetByAddressesWithoutAuditFields."Addresses");
$$;

-- GetMessagesByMessageBoxAddressAndNotFromMessageTypes: the messages of the box at the address whose type is
-- none of "MessageTypes" (their values as text; none given: every type), newest first, rows StartIdx..EndIdx.
CREATE FUNCTION dbo.MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes("MessageBoxAddress" text DEFAULT NULL, "MessageTypes" text[] DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "UniqueIdentifier" uuid, "Subject" text, "MessageDate" timestamp, "MessageState" integer, "MessageType" integer,
    "ObjectReference" text, "SenderUserCode" text, "SenderCompanyCode" text, "From" text, "CompanyIsActive" boolean, "IsReply" boolean,
    "MessageBoxMessages" bigint, "DocumentRefID" text) LANGUAGE sql STABLE AS $$
    SELECT m."Id", m."UniqueIdentifier", m."Subject", m."MessageDate", m."MessageState", m."MessageType", m."ObjectReference",
           m."SentByUserCode", m."SentByCompanyCode", m."From", true, coalesce(m."isReply", false), m."MessageBoxMessages", m."DocumentRefID"
      FROM dbo.Message AS m JOIN dbo.MessageBox AS b ON b."Id" = m."MessageBoxMessages"
     WHERE b."Address" = MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."MessageBoxAddress"
       AND (MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."MessageTypes" IS NULL
            OR m."MessageType"::text <> ALL (MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."MessageTypes"))
     ORDER BY m."MessageDate" DESC, m."Id" DESC
    OFFSET GREATEST(coalesce(MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."EndIdx", 9223372036854775807) - coalesce(MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes."StartIdx", 1) + 1);
$$;

-- A message's readers (MessageGenerated.Readers, read when SendMessage serializes the sent message).
CREATE FUNCTION dbo.MessageReaderByMessageReaders("MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.MessageReader LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MessageReader AS t WHERE t."MessageReaders" = MessageReaderByMessageReaders."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MessageReaderByMessageReadersWithoutAuditFields("MessageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.MessageReader LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageReaderByMessageReaders(MessageReaderByMessageReadersWithoutAuditFields."MessageId");
$$;

-- A message box updated or deleted (CUDMessageBox's EntitiesToUpdate/EntitiesToDelete through
-- MessageBoxRepositoryGenerated: update version checked, returns the new version; the delete of the ids
-- EntityList.RemovedIds names), and a reader read by id (MessageReaderRepositoryGenerated.GetById, which the
-- save of a message's removed readers calls).

CREATE FUNCTION dbo.MessageBoxUpdate("Id" bigint, "Address" text, "AddressFriendlyname" text, "MessageBoxOwnerCode" text,
    "MessageBoxOwnerCompanyCode" text, "MessageBoxType" integer, "ExtraInfo" text, "ReadType" integer,
    "DefaultMessageType" integer, "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text,
    "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MessageBox AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Address" = MessageBoxUpdate."Address",
           "AddressFriendlyname" = MessageBoxUpdate."AddressFriendlyname",
           "MessageBoxOwnerCode" = MessageBoxUpdate."MessageBoxOwnerCode",
           "MessageBoxOwnerCompanyCode" = MessageBoxUpdate."MessageBoxOwnerCompanyCode",
           "MessageBoxType" = MessageBoxUpdate."MessageBoxType", "ExtraInfo" = MessageBoxUpdate."ExtraInfo",
           "ReadType" = MessageBoxUpdate."ReadType",
           "DefaultMessageType" = MessageBoxUpdate."DefaultMessageType",
           "AuditIsVisible" = MessageBoxUpdate."AuditIsVisible",
           "VersionAuthor" = MessageBoxUpdate."VersionAuthor",
           "VersionCompanyCode" = MessageBoxUpdate."VersionCompanyCode",
           "VersionDate" = MessageBoxUpdate."VersionDate",
           "VersionSubstitute" = MessageBoxUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MessageBoxUpdate."VersionSubstituteRole",
           "VersionAppName" = MessageBoxUpdate."VersionAppName",
           "VersionTransactionId" = MessageBoxUpdate."VersionTransactionId"
     WHERE t."Id" = MessageBoxUpdate."Id" AND t."VersionNumber" = MessageBoxUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MessageBox % version % was changed or deleted since it was read',
            MessageBoxUpdate."Id", MessageBoxUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MessageBoxDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MessageBox AS t WHERE t."Id" = MessageBoxDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MessageReaderGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MessageReader LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageReader AS t WHERE t."Id" = MessageReaderGetById."Id";
$$;

CREATE FUNCTION dbo.MessageReaderGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MessageReader LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageReader AS t WHERE t."Id" = MessageReaderGetByIdWithoutAuditFields."Id";
$$;
