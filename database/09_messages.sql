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
