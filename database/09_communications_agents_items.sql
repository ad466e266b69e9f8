-- Fenlalio.CommonLibrary.Entities (009), module Communications: the outbox, the inbox and their addresses,
-- as the communication dispatcher reaches them (examples/AgentHost does its part here): the tables of
-- OutboxItem, InboxItem, CommunicationAddress and CommunicationAddressField, the inserts, updates, deletes and
-- by-id reads their repositories call (EntityRepository<T>), the recipients and fields read as children, and
-- the pick-up and state procedures (OutboxItemOutboxItemGetFirstItemToSend, InboxItemInboxItemGetFirstItemToRead,
-- ...UpdateItemState), as PostgreSQL functions called SELECT * FROM dbo.Proc("Name" := @Name, ...).
-- Parameter names are the repositories', columns the ones BaseEntity.Fill and the entities' FillInternal read.
-- A pending outbox item is in state Waiting (0, which OutboxItem.Persist reads as Undefined), a pending inbox
-- item in state Received (0, which InboxItem.Persist reads as New).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.OutboxItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "State" integer,
    "Timestamp" timestamp,
    "AcknowledgeType" integer,
    "RetryCounter" smallint,
    "ErrorMessage" text,
    "GlobalIdentifier" uuid,
    "CompanyCode" text,
    "UserCode" text,
    "ContentType" integer,
    "OriginalContentType" integer,
    "ContentClassName" text,
    "ContentData" text,
    "IsExternalTransaction" boolean,
    "ObjectUniqueId" text,
    "ExternalId" text,
    "InternalId" text,
    "EventDescription" text,
    "EventType" integer,
    "ContentFilename" text,
    "Priority" integer,
    "UniqueIdentifier" text,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.OutboxItemInsert("State" integer, "Timestamp" timestamp, "AcknowledgeType" integer, "RetryCounter" integer,
    "ErrorMessage" text, "GlobalIdentifier" uuid, "CompanyCode" text, "UserCode" text, "ContentType" integer,
    "OriginalContentType" integer, "ContentClassName" text, "ContentData" text, "IsExternalTransaction" boolean,
    "ObjectUniqueId" text, "ExternalId" text, "InternalId" text, "EventDescription" text, "EventType" integer,
    "ContentFilename" text, "Priority" integer, "UniqueIdentifier" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.OutboxItem ("VersionNumber", "State", "Timestamp", "AcknowledgeType", "RetryCounter", "ErrorMessage", "GlobalIdentifier",
        "CompanyCode", "UserCode", "ContentType", "OriginalContentType", "ContentClassName", "ContentData",
        "IsExternalTransaction", "ObjectUniqueId", "ExternalId", "InternalId", "EventDescription",
        "EventType", "ContentFilename", "Priority", "UniqueIdentifier", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, OutboxItemInsert."State", OutboxItemInsert."Timestamp", OutboxItemInsert."AcknowledgeType",
        OutboxItemInsert."RetryCounter", OutboxItemInsert."ErrorMessage",
        OutboxItemInsert."GlobalIdentifier", OutboxItemInsert."CompanyCode", OutboxItemInsert."UserCode",
        OutboxItemInsert."ContentType", OutboxItemInsert."OriginalContentType",
        OutboxItemInsert."ContentClassName", OutboxItemInsert."ContentData",
        OutboxItemInsert."IsExternalTransaction", OutboxItemInsert."ObjectUniqueId",
        OutboxItemInsert."ExternalId", OutboxItemInsert."InternalId", OutboxItemInsert."EventDescription",
        OutboxItemInsert."EventType", OutboxItemInsert."ContentFilename", OutboxItemInsert."Priority",
        OutboxItemInsert."UniqueIdentifier", OutboxItemInsert."CreateAuthor",
        OutboxItemInsert."CreateSubstitute", OutboxItemInsert."CreateCompanyCode",
        OutboxItemInsert."CreateSubstituteRole", OutboxItemInsert."CreateAppName",
        OutboxItemInsert."CreateTransactionId", OutboxItemInsert."CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.OutboxItemUpdate("Id" bigint, "State" integer, "Timestamp" timestamp, "AcknowledgeType" integer, "RetryCounter" integer,
    "ErrorMessage" text, "GlobalIdentifier" uuid, "CompanyCode" text, "UserCode" text, "ContentType" integer,
    "OriginalContentType" integer, "ContentClassName" text, "ContentData" text, "IsExternalTransaction" boolean,
    "ObjectUniqueId" text, "ExternalId" text, "InternalId" text, "EventDescription" text, "EventType" integer,
    "ContentFilename" text, "Priority" integer, "UniqueIdentifier" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.OutboxItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = OutboxItemUpdate."State",
           "Timestamp" = OutboxItemUpdate."Timestamp",
           "AcknowledgeType" = OutboxItemUpdate."AcknowledgeType",
           "RetryCounter" = OutboxItemUpdate."RetryCounter",
           "ErrorMessage" = OutboxItemUpdate."ErrorMessage",
           "GlobalIdentifier" = OutboxItemUpdate."GlobalIdentifier",
           "CompanyCode" = OutboxItemUpdate."CompanyCode",
           "UserCode" = OutboxItemUpdate."UserCode",
           "ContentType" = OutboxItemUpdate."ContentType",
           "OriginalContentType" = OutboxItemUpdate."OriginalContentType",
           "ContentClassName" = OutboxItemUpdate."ContentClassName",
           "ContentData" = OutboxItemUpdate."ContentData",
           "IsExternalTransaction" = OutboxItemUpdate."IsExternalTransaction",
           "ObjectUniqueId" = OutboxItemUpdate."ObjectUniqueId",
           "ExternalId" = OutboxItemUpdate."ExternalId",
           "InternalId" = OutboxItemUpdate."InternalId",
           "EventDescription" = OutboxItemUpdate."EventDescription",
           "EventType" = OutboxItemUpdate."EventType",
           "ContentFilename" = OutboxItemUpdate."ContentFilename",
           "Priority" = OutboxItemUpdate."Priority",
           "UniqueIdentifier" = OutboxItemUpdate."UniqueIdentifier",
           "AuditIsVisible" = OutboxItemUpdate."AuditIsVisible",
           "VersionAuthor" = OutboxItemUpdate."VersionAuthor",
           "VersionCompanyCode" = OutboxItemUpdate."VersionCompanyCode",
           "VersionDate" = OutboxItemUpdate."VersionDate",
           "VersionSubstitute" = OutboxItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = OutboxItemUpdate."VersionSubstituteRole",
           "VersionAppName" = OutboxItemUpdate."VersionAppName",
           "VersionTransactionId" = OutboxItemUpdate."VersionTransactionId"
     WHERE t."Id" = OutboxItemUpdate."Id" AND t."VersionNumber" = OutboxItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 OutboxItem % version % was changed or deleted since it was read',
            OutboxItemUpdate."Id", OutboxItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.OutboxItemDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.OutboxItem AS t WHERE t."Id" = OutboxItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.OutboxItemGetById("Id" bigint)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItem AS t WHERE t."Id" = OutboxItemGetById."Id";
$$;

CREATE FUNCTION dbo.OutboxItemGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItem AS t WHERE t."Id" = OutboxItemGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE dbo.InboxItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "State" integer,
    "Timestamp" timestamp,
    "AcknowledgeType" integer,
    "RetryCounter" smallint,
    "ErrorMessage" text,
    "GlobalIdentifier" uuid,
    "CompanyCode" text,
    "UserCode" text,
    "ContentType" integer,
    "OriginalContentType" integer,
    "ContentClassName" text,
    "ContentData" text,
    "IsExternalTransaction" boolean,
    "ObjectUniqueId" text,
    "ExternalId" text,
    "InternalId" text,
    "EventDescription" text,
    "EventType" integer,
    "ContentFilename" text,
    "Priority" integer,
    "UniqueIdentifier" text,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.InboxItemInsert("State" integer, "Timestamp" timestamp, "AcknowledgeType" integer, "RetryCounter" integer,
    "ErrorMessage" text, "GlobalIdentifier" uuid, "CompanyCode" text, "UserCode" text, "ContentType" integer,
    "OriginalContentType" integer, "ContentClassName" text, "ContentData" text, "IsExternalTransaction" boolean,
    "ObjectUniqueId" text, "ExternalId" text, "InternalId" text, "EventDescription" text, "EventType" integer,
    "ContentFilename" text, "Priority" integer, "UniqueIdentifier" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.InboxItem ("VersionNumber", "State", "Timestamp", "AcknowledgeType", "RetryCounter", "ErrorMessage", "GlobalIdentifier",
        "CompanyCode", "UserCode", "ContentType", "OriginalContentType", "ContentClassName", "ContentData",
        "IsExternalTransaction", "ObjectUniqueId", "ExternalId", "InternalId", "EventDescription",
        "EventType", "ContentFilename", "Priority", "UniqueIdentifier", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, InboxItemInsert."State", InboxItemInsert."Timestamp", InboxItemInsert."AcknowledgeType",
        InboxItemInsert."RetryCounter", InboxItemInsert."ErrorMessage", InboxItemInsert."GlobalIdentifier",
        InboxItemInsert."CompanyCode", InboxItemInsert."UserCode", InboxItemInsert."ContentType",
        InboxItemInsert."OriginalContentType", InboxItemInsert."ContentClassName",
        InboxItemInsert."ContentData", InboxItemInsert."IsExternalTransaction",
        InboxItemInsert."ObjectUniqueId", InboxItemInsert."ExternalId", InboxItemInsert."InternalId",
        InboxItemInsert."EventDescription", InboxItemInsert."EventType", InboxItemInsert."ContentFilename",
        InboxItemInsert."Priority", InboxItemInsert."UniqueIdentifier", InboxItemInsert."CreateAuthor",
        InboxItemInsert."CreateSubstitute", InboxItemInsert."CreateCompanyCode",
        InboxItemInsert."CreateSubstituteRole", InboxItemInsert."CreateAppName",
        InboxItemInsert."CreateTransactionId", InboxItemInsert."CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.InboxItemUpdate("Id" bigint, "State" integer, "Timestamp" timestamp, "AcknowledgeType" integer, "RetryCounter" integer,
    "ErrorMessage" text, "GlobalIdentifier" uuid, "CompanyCode" text, "UserCode" text, "ContentType" integer,
    "OriginalContentType" integer, "ContentClassName" text, "ContentData" text, "IsExternalTransaction" boolean,
    "ObjectUniqueId" text, "ExternalId" text, "InternalId" text, "EventDescription" text, "EventType" integer,
    "ContentFilename" text, "Priority" integer, "UniqueIdentifier" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.InboxItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = InboxItemUpdate."State",
           "Timestamp" = InboxItemUpdate."Timestamp",
           "AcknowledgeType" = InboxItemUpdate."AcknowledgeType",
           "RetryCounter" = InboxItemUpdate."RetryCounter",
           "ErrorMessage" = InboxItemUpdate."ErrorMessage",
           "GlobalIdentifier" = InboxItemUpdate."GlobalIdentifier",
           "CompanyCode" = InboxItemUpdate."CompanyCode",
           "UserCode" = InboxItemUpdate."UserCode",
           "ContentType" = InboxItemUpdate."ContentType",
           "OriginalContentType" = InboxItemUpdate."OriginalContentType",
           "ContentClassName" = InboxItemUpdate."ContentClassName",
           "ContentData" = InboxItemUpdate."ContentData",
           "IsExternalTransaction" = InboxItemUpdate."IsExternalTransaction",
           "ObjectUniqueId" = InboxItemUpdate."ObjectUniqueId",
           "ExternalId" = InboxItemUpdate."ExternalId",
           "InternalId" = InboxItemUpdate."InternalId",
           "EventDescription" = InboxItemUpdate."EventDescription",
           "EventType" = InboxItemUpdate."EventType",
           "ContentFilename" = InboxItemUpdate."ContentFilename",
           "Priority" = InboxItemUpdate."Priority",
           "UniqueIdentifier" = InboxItemUpdate."UniqueIdentifier",
           "AuditIsVisible" = InboxItemUpdate."AuditIsVisible",
           "VersionAuthor" = InboxItemUpdate."VersionAuthor",
           "VersionCompanyCode" = InboxItemUpdate."VersionCompanyCode",
           "VersionDate" = InboxItemUpdate."VersionDate",
           "VersionSubstitute" = InboxItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = InboxItemUpdate."VersionSubstituteRole",
           "VersionAppName" = InboxItemUpdate."VersionAppName",
           "VersionTransactionId" = InboxItemUpdate."VersionTransactionId"
     WHERE t."Id" = InboxItemUpdate."Id" AND t."VersionNumber" = InboxItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 InboxItem % version % was changed or deleted since it was read',
            InboxItemUpdate."Id", InboxItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.InboxItemDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.InboxItem AS t WHERE t."Id" = InboxItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.InboxItemGetById("Id" bigint)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItem AS t WHERE t."Id" = InboxItemGetById."Id";
$$;

CREATE FUNCTION dbo.InboxItemGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItem AS t WHERE t."Id" = InboxItemGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE dbo.CommunicationAddress (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "GlobalIdentifier" uuid,
    "Type" integer,
    "State" integer,
    "RetryCounter" smallint,
    "ErrorMessage" text,
    "AcknowledgeTimestamp" timestamp,
    "ContentFilename" text,
    "Updated" boolean,
    "UniqueIdentifier" text,
    "OutboxItemRecipients" bigint,
    "OutboxItemSender" bigint,
    "InboxItemRecipients" bigint,
    "InboxItemSender" bigint,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.CommunicationAddressInsert("GlobalIdentifier" uuid, "Type" integer, "State" integer, "RetryCounter" integer, "ErrorMessage" text,
    "AcknowledgeTimestamp" timestamp, "ContentFilename" text, "Updated" boolean, "UniqueIdentifier" text,
    "OutboxItemRecipients" bigint, "OutboxItemSender" bigint, "InboxItemRecipients" bigint,
    "InboxItemSender" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid,
    "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CommunicationAddress ("VersionNumber", "GlobalIdentifier", "Type", "State", "RetryCounter", "ErrorMessage", "AcknowledgeTimestamp",
        "ContentFilename", "Updated", "UniqueIdentifier", "OutboxItemRecipients", "OutboxItemSender",
        "InboxItemRecipients", "InboxItemSender", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CommunicationAddressInsert."GlobalIdentifier", CommunicationAddressInsert."Type",
        CommunicationAddressInsert."State", CommunicationAddressInsert."RetryCounter",
        CommunicationAddressInsert."ErrorMessage", CommunicationAddressInsert."AcknowledgeTimestamp",
        CommunicationAddressInsert."ContentFilename", CommunicationAddressInsert."Updated",
        CommunicationAddressInsert."UniqueIdentifier", CommunicationAddressInsert."OutboxItemRecipients",
        CommunicationAddressInsert."OutboxItemSender", CommunicationAddressInsert."InboxItemRecipients",
        CommunicationAddressInsert."InboxItemSender", CommunicationAddressInsert."CreateAuthor",
        CommunicationAddressInsert."CreateSubstitute", CommunicationAddressInsert."CreateCompanyCode",
        CommunicationAddressInsert."CreateSubstituteRole", CommunicationAddressInsert."CreateAppName",
        CommunicationAddressInsert."CreateTransactionId", CommunicationAddressInsert."CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.CommunicationAddressUpdate("Id" bigint, "GlobalIdentifier" uuid, "Type" integer, "State" integer, "RetryCounter" integer,
    "ErrorMessage" text, "AcknowledgeTimestamp" timestamp, "ContentFilename" text, "Updated" boolean,
    "UniqueIdentifier" text, "OutboxItemRecipients" bigint, "OutboxItemSender" bigint,
    "InboxItemRecipients" bigint, "InboxItemSender" bigint, "PersistOrder" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CommunicationAddress AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "GlobalIdentifier" = CommunicationAddressUpdate."GlobalIdentifier",
           "Type" = CommunicationAddressUpdate."Type",
           "State" = CommunicationAddressUpdate."State",
           "RetryCounter" = CommunicationAddressUpdate."RetryCounter",
           "ErrorMessage" = CommunicationAddressUpdate."ErrorMessage",
           "AcknowledgeTimestamp" = CommunicationAddressUpdate."AcknowledgeTimestamp",
           "ContentFilename" = CommunicationAddressUpdate."ContentFilename",
           "Updated" = CommunicationAddressUpdate."Updated",
           "UniqueIdentifier" = CommunicationAddressUpdate."UniqueIdentifier",
           "OutboxItemRecipients" = CommunicationAddressUpdate."OutboxItemRecipients",
           "OutboxItemSender" = CommunicationAddressUpdate."OutboxItemSender",
           "InboxItemRecipients" = CommunicationAddressUpdate."InboxItemRecipients",
           "InboxItemSender" = CommunicationAddressUpdate."InboxItemSender",
           "AuditIsVisible" = CommunicationAddressUpdate."AuditIsVisible",
           "VersionAuthor" = CommunicationAddressUpdate."VersionAuthor",
           "VersionCompanyCode" = CommunicationAddressUpdate."VersionCompanyCode",
           "VersionDate" = CommunicationAddressUpdate."VersionDate",
           "VersionSubstitute" = CommunicationAddressUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CommunicationAddressUpdate."VersionSubstituteRole",
           "VersionAppName" = CommunicationAddressUpdate."VersionAppName",
           "VersionTransactionId" = CommunicationAddressUpdate."VersionTransactionId"
     WHERE t."Id" = CommunicationAddressUpdate."Id" AND t."VersionNumber" = CommunicationAddressUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CommunicationAddress % version % was changed or deleted since it was read',
            CommunicationAddressUpdate."Id", CommunicationAddressUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.CommunicationAddressDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CommunicationAddress AS t WHERE t."Id" = CommunicationAddressDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressGetById("Id" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."Id" = CommunicationAddressGetById."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."Id" = CommunicationAddressGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE dbo.CommunicationAddressField (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" integer,
    "Value" text,
    "ContentFilename" text,
    "Updated" boolean,
    "CommunicationAddressFields" bigint,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.CommunicationAddressFieldInsert("Name" integer, "Value" text, "ContentFilename" text, "Updated" boolean, "CommunicationAddressFields" bigint,
    "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CommunicationAddressField ("VersionNumber", "Name", "Value", "ContentFilename", "Updated", "CommunicationAddressFields", "CreateAuthor",
        "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, CommunicationAddressFieldInsert."Name", CommunicationAddressFieldInsert."Value",
        CommunicationAddressFieldInsert."ContentFilename", CommunicationAddressFieldInsert."Updated",
        CommunicationAddressFieldInsert."CommunicationAddressFields",
        CommunicationAddressFieldInsert."CreateAuthor", CommunicationAddressFieldInsert."CreateSubstitute",
        CommunicationAddressFieldInsert."CreateCompanyCode",
        CommunicationAddressFieldInsert."CreateSubstituteRole",
        CommunicationAddressFieldInsert."CreateAppName",
        CommunicationAddressFieldInsert."CreateTransactionId", CommunicationAddressFieldInsert."CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.CommunicationAddressFieldUpdate("Id" bigint, "Name" integer, "Value" text, "ContentFilename" text, "Updated" boolean,
    "CommunicationAddressFields" bigint, "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text,
    "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CommunicationAddressField AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = CommunicationAddressFieldUpdate."Name",
           "Value" = CommunicationAddressFieldUpdate."Value",
           "ContentFilename" = CommunicationAddressFieldUpdate."ContentFilename",
           "Updated" = CommunicationAddressFieldUpdate."Updated",
           "CommunicationAddressFields" = CommunicationAddressFieldUpdate."CommunicationAddressFields",
           "AuditIsVisible" = CommunicationAddressFieldUpdate."AuditIsVisible",
           "VersionAuthor" = CommunicationAddressFieldUpdate."VersionAuthor",
           "VersionCompanyCode" = CommunicationAddressFieldUpdate."VersionCompanyCode",
           "VersionDate" = CommunicationAddressFieldUpdate."VersionDate",
           "VersionSubstitute" = CommunicationAddressFieldUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CommunicationAddressFieldUpdate."VersionSubstituteRole",
           "VersionAppName" = CommunicationAddressFieldUpdate."VersionAppName",
           "VersionTransactionId" = CommunicationAddressFieldUpdate."VersionTransactionId"
     WHERE t."Id" = CommunicationAddressFieldUpdate."Id" AND t."VersionNumber" = CommunicationAddressFieldUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CommunicationAddressField % version % was changed or deleted since it was read',
            CommunicationAddressFieldUpdate."Id", CommunicationAddressFieldUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.CommunicationAddressFieldDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CommunicationAddressField AS t WHERE t."Id" = CommunicationAddressFieldDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressFieldGetById("Id" bigint)
RETURNS SETOF dbo.CommunicationAddressField LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddressField AS t WHERE t."Id" = CommunicationAddressFieldGetById."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressFieldGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CommunicationAddressField LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddressField AS t WHERE t."Id" = CommunicationAddressFieldGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByOutboxItemRecipients("OutboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."OutboxItemRecipients" = CommunicationAddressByOutboxItemRecipients."OutboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByOutboxItemRecipientsWithoutAuditFields("OutboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."OutboxItemRecipients" = CommunicationAddressByOutboxItemRecipientsWithoutAuditFields."OutboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByOutboxItemSender("OutboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."OutboxItemSender" = CommunicationAddressByOutboxItemSender."OutboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByOutboxItemSenderWithoutAuditFields("OutboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."OutboxItemSender" = CommunicationAddressByOutboxItemSenderWithoutAuditFields."OutboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByInboxItemRecipients("InboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."InboxItemRecipients" = CommunicationAddressByInboxItemRecipients."InboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByInboxItemRecipientsWithoutAuditFields("InboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."InboxItemRecipients" = CommunicationAddressByInboxItemRecipientsWithoutAuditFields."InboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByInboxItemSender("InboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."InboxItemSender" = CommunicationAddressByInboxItemSender."InboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressByInboxItemSenderWithoutAuditFields("InboxItemId" bigint)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddress AS t WHERE t."InboxItemSender" = CommunicationAddressByInboxItemSenderWithoutAuditFields."InboxItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressFieldByCommunicationAddressFields("CommunicationAddressId" bigint)
RETURNS SETOF dbo.CommunicationAddressField LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddressField AS t WHERE t."CommunicationAddressFields" = CommunicationAddressFieldByCommunicationAddressFields."CommunicationAddressId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CommunicationAddressFieldByCommunicationAddressFieldsWithoutAuditFields("CommunicationAddressId" bigint)
RETURNS SETOF dbo.CommunicationAddressField LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CommunicationAddressField AS t WHERE t."CommunicationAddressFields" = CommunicationAddressFieldByCommunicationAddressFieldsWithoutAuditFields."CommunicationAddressId" ORDER BY t."Id";
$$;

-- The pending outbox items, most urgent first then oldest, rows StartIdx to EndIdx (from 1): the dispatcher
-- groups (Id, VersionNumber, ContentClassName, ErrorMessage, State) it hands out.
CREATE FUNCTION dbo.OutboxItemOutboxItemGetFirstItemToSend("StartIdx" bigint, "EndIdx" bigint)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT p."Id", p."VersionNumber", p."State", p."Timestamp", p."AcknowledgeType", p."RetryCounter", p."ErrorMessage",
           p."GlobalIdentifier", p."CompanyCode", p."UserCode", p."ContentType", p."OriginalContentType",
           p."ContentClassName", p."ContentData", p."IsExternalTransaction", p."ObjectUniqueId", p."ExternalId",
           p."InternalId", p."EventDescription", p."EventType", p."ContentFilename", p."Priority", p."UniqueIdentifier",
           p."AuditIsVisible", p."CreateAuthor", p."CreateCompanyCode", p."CreateSubstitute", p."CreateSubstituteRole",
           p."CreateAppName", p."CreateTransactionId", p."CreateDate", p."VersionAuthor", p."VersionCompanyCode",
           p."VersionDate", p."VersionSubstitute", p."VersionSubstituteRole", p."VersionAppName", p."VersionTransactionId"
      FROM (SELECT t.*, row_number() OVER (ORDER BY t."Priority" DESC, t."Id") AS rn
              FROM dbo.OutboxItem AS t WHERE t."State" = 0) AS p
     WHERE p.rn BETWEEN OutboxItemOutboxItemGetFirstItemToSend."StartIdx" AND OutboxItemOutboxItemGetFirstItemToSend."EndIdx"
     ORDER BY p.rn;
$$;

-- The items of ItemIds (the id list, sent as a bigint array) take NewState; returns them as they are now.
CREATE FUNCTION dbo.OutboxItemOutboxItemUpdateItemState("ItemIds" bigint[], "NewState" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql AS $$
    UPDATE dbo.OutboxItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = OutboxItemOutboxItemUpdateItemState."NewState",
           "AuditIsVisible" = OutboxItemOutboxItemUpdateItemState."AuditIsVisible",
           "VersionAuthor" = OutboxItemOutboxItemUpdateItemState."VersionAuthor",
           "VersionCompanyCode" = OutboxItemOutboxItemUpdateItemState."VersionCompanyCode",
           "VersionDate" = OutboxItemOutboxItemUpdateItemState."VersionDate",
           "VersionSubstitute" = OutboxItemOutboxItemUpdateItemState."VersionSubstitute",
           "VersionSubstituteRole" = OutboxItemOutboxItemUpdateItemState."VersionSubstituteRole",
           "VersionAppName" = OutboxItemOutboxItemUpdateItemState."VersionAppName",
           "VersionTransactionId" = OutboxItemOutboxItemUpdateItemState."VersionTransactionId"
     WHERE t."Id" = ANY (OutboxItemOutboxItemUpdateItemState."ItemIds")
    RETURNING t.*;
$$;

-- The pending inbox items, most urgent first then oldest.
CREATE FUNCTION dbo.InboxItemInboxItemGetFirstItemToRead()
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItem AS t WHERE t."State" = 0 ORDER BY t."Priority" DESC, t."Id";
$$;

CREATE FUNCTION dbo.InboxItemInboxItemGetFirstItemToReadWithoutAuditFields()
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItem AS t WHERE t."State" = 0 ORDER BY t."Priority" DESC, t."Id";
$$;

-- The items of ItemIds (the id list, sent as a bigint array) take NewState; returns them as they are now.
CREATE FUNCTION dbo.InboxItemInboxItemUpdateItemState("ItemIds" bigint[], "NewState" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid)
RETURNS SETOF dbo.InboxItem LANGUAGE sql AS $$
    UPDATE dbo.InboxItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = InboxItemInboxItemUpdateItemState."NewState",
           "AuditIsVisible" = InboxItemInboxItemUpdateItemState."AuditIsVisible",
           "VersionAuthor" = InboxItemInboxItemUpdateItemState."VersionAuthor",
           "VersionCompanyCode" = InboxItemInboxItemUpdateItemState."VersionCompanyCode",
           "VersionDate" = InboxItemInboxItemUpdateItemState."VersionDate",
           "VersionSubstitute" = InboxItemInboxItemUpdateItemState."VersionSubstitute",
           "VersionSubstituteRole" = InboxItemInboxItemUpdateItemState."VersionSubstituteRole",
           "VersionAppName" = InboxItemInboxItemUpdateItemState."VersionAppName",
           "VersionTransactionId" = InboxItemInboxItemUpdateItemState."VersionTransactionId"
     WHERE t."Id" = ANY (InboxItemInboxItemUpdateItemState."ItemIds")
    RETURNING t.*;
$$;

-- Second pass: the searches of the Communications service over the queues: the items in a state (all
-- when none is given), ordered by their last change (OrderParam 0 VersionDateASC, 1 VersionDateDESC;
-- a never-changed row by its creation), rows StartIdx..EndIdx (1-based). The dashboard searches take
-- the same parameters and answer the same rows.

CREATE FUNCTION dbo.InboxItemInboxItemSearch("InboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT (r.t).* FROM (
        SELECT t, row_number() OVER (ORDER BY CASE WHEN coalesce(InboxItemInboxItemSearch."OrderParam", 0) = 1 THEN NULL ELSE coalesce(t."VersionDate", t."CreateDate") END,
                                              coalesce(t."VersionDate", t."CreateDate") DESC, t."Id") AS "RowNumber"
          FROM dbo.InboxItem AS t WHERE InboxItemInboxItemSearch."InboxState" IS NULL OR t."State" = InboxItemInboxItemSearch."InboxState") AS r
     WHERE r."RowNumber" BETWEEN coalesce(InboxItemInboxItemSearch."StartIdx", 1) AND coalesce(InboxItemInboxItemSearch."EndIdx", 9223372036854775807)
     ORDER BY r."RowNumber";
$$;

CREATE FUNCTION dbo.InboxItemInboxItemSearchWithoutAuditFields("InboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItemInboxItemSearch("InboxState" := InboxItemInboxItemSearchWithoutAuditFields."InboxState", "StartIdx" := InboxItemInboxItemSearchWithoutAuditFields."StartIdx", "EndIdx" := InboxItemInboxItemSearchWithoutAuditFields."EndIdx", "OrderParam" := InboxItemInboxItemSearchWithoutAuditFields."OrderParam");
$$;

CREATE FUNCTION dbo.InboxItemInboxItemDashboardSearch("InboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItemInboxItemSearch("InboxState" := InboxItemInboxItemDashboardSearch."InboxState", "StartIdx" := InboxItemInboxItemDashboardSearch."StartIdx", "EndIdx" := InboxItemInboxItemDashboardSearch."EndIdx", "OrderParam" := InboxItemInboxItemDashboardSearch."OrderParam");
$$;

CREATE FUNCTION dbo.InboxItemInboxItemDashboardSearchWithoutAuditFields("InboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.InboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItemInboxItemSearch("InboxState" := InboxItemInboxItemDashboardSearchWithoutAuditFields."InboxState", "StartIdx" := InboxItemInboxItemDashboardSearchWithoutAuditFields."StartIdx", "EndIdx" := InboxItemInboxItemDashboardSearchWithoutAuditFields."EndIdx", "OrderParam" := InboxItemInboxItemDashboardSearchWithoutAuditFields."OrderParam");
$$;

CREATE FUNCTION dbo.OutboxItemOutboxItemSearch("OutboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT (r.t).* FROM (
        SELECT t, row_number() OVER (ORDER BY CASE WHEN coalesce(OutboxItemOutboxItemSearch."OrderParam", 0) = 1 THEN NULL ELSE coalesce(t."VersionDate", t."CreateDate") END,
                                              coalesce(t."VersionDate", t."CreateDate") DESC, t."Id") AS "RowNumber"
          FROM dbo.OutboxItem AS t WHERE OutboxItemOutboxItemSearch."OutboxState" IS NULL OR t."State" = OutboxItemOutboxItemSearch."OutboxState") AS r
     WHERE r."RowNumber" BETWEEN coalesce(OutboxItemOutboxItemSearch."StartIdx", 1) AND coalesce(OutboxItemOutboxItemSearch."EndIdx", 9223372036854775807)
     ORDER BY r."RowNumber";
$$;

CREATE FUNCTION dbo.OutboxItemOutboxItemSearchWithoutAuditFields("OutboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItemOutboxItemSearch("OutboxState" := OutboxItemOutboxItemSearchWithoutAuditFields."OutboxState", "StartIdx" := OutboxItemOutboxItemSearchWithoutAuditFields."StartIdx", "EndIdx" := OutboxItemOutboxItemSearchWithoutAuditFields."EndIdx", "OrderParam" := OutboxItemOutboxItemSearchWithoutAuditFields."OrderParam");
$$;

CREATE FUNCTION dbo.OutboxItemOutboxItemDashboardSearch("OutboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItemOutboxItemSearch("OutboxState" := OutboxItemOutboxItemDashboardSearch."OutboxState", "StartIdx" := OutboxItemOutboxItemDashboardSearch."StartIdx", "EndIdx" := OutboxItemOutboxItemDashboardSearch."EndIdx", "OrderParam" := OutboxItemOutboxItemDashboardSearch."OrderParam");
$$;

CREATE FUNCTION dbo.OutboxItemOutboxItemDashboardSearchWithoutAuditFields("OutboxState" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.OutboxItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItemOutboxItemSearch("OutboxState" := OutboxItemOutboxItemDashboardSearchWithoutAuditFields."OutboxState", "StartIdx" := OutboxItemOutboxItemDashboardSearchWithoutAuditFields."StartIdx", "EndIdx" := OutboxItemOutboxItemDashboardSearchWithoutAuditFields."EndIdx", "OrderParam" := OutboxItemOutboxItemDashboardSearchWithoutAuditFields."OrderParam");
$$;

-- Second pass: the errors of inbox items (InboxItemErrorRepository), with the columns its parameters name.
CREATE TABLE dbo.InboxItemError (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "State" integer,
    "Timestamp" timestamp,
    "IdInboxItem" bigint,
    "ContentClassName" text,
    "Priority" integer,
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

CREATE FUNCTION dbo.InboxItemErrorInsert("State" integer DEFAULT NULL, "Timestamp" timestamp DEFAULT NULL, "IdInboxItem" bigint DEFAULT NULL, "ContentClassName" text DEFAULT NULL, "Priority" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.InboxItemError ("VersionNumber", "State", "Timestamp", "IdInboxItem", "ContentClassName", "Priority", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, InboxItemErrorInsert."State", InboxItemErrorInsert."Timestamp", InboxItemErrorInsert."IdInboxItem", InboxItemErrorInsert."ContentClassName", InboxItemErrorInsert."Priority", InboxItemErrorInsert."CreateAuthor", InboxItemErrorInsert."CreateSubstitute", InboxItemErrorInsert."CreateCompanyCode", InboxItemErrorInsert."CreateSubstituteRole", InboxItemErrorInsert."CreateAppName", InboxItemErrorInsert."CreateTransactionId", InboxItemErrorInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.InboxItemErrorUpdate("Id" bigint DEFAULT NULL, "State" integer DEFAULT NULL, "Timestamp" timestamp DEFAULT NULL, "IdInboxItem" bigint DEFAULT NULL, "ContentClassName" text DEFAULT NULL, "Priority" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.InboxItemError AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = InboxItemErrorUpdate."State",
           "Timestamp" = InboxItemErrorUpdate."Timestamp",
           "IdInboxItem" = InboxItemErrorUpdate."IdInboxItem",
           "ContentClassName" = InboxItemErrorUpdate."ContentClassName",
           "Priority" = InboxItemErrorUpdate."Priority",
           "AuditIsVisible" = InboxItemErrorUpdate."AuditIsVisible",
           "VersionAuthor" = InboxItemErrorUpdate."VersionAuthor",
           "VersionCompanyCode" = InboxItemErrorUpdate."VersionCompanyCode",
           "VersionDate" = InboxItemErrorUpdate."VersionDate",
           "VersionSubstitute" = InboxItemErrorUpdate."VersionSubstitute",
           "VersionSubstituteRole" = InboxItemErrorUpdate."VersionSubstituteRole",
           "VersionAppName" = InboxItemErrorUpdate."VersionAppName",
           "VersionTransactionId" = InboxItemErrorUpdate."VersionTransactionId"
     WHERE t."Id" = InboxItemErrorUpdate."Id" AND t."VersionNumber" = InboxItemErrorUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 InboxItemError % version % was changed or deleted since it was read',
            InboxItemErrorUpdate."Id", InboxItemErrorUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.InboxItemErrorDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.InboxItemError AS t WHERE t."Id" = InboxItemErrorDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.InboxItemErrorGetById("Id" bigint)
RETURNS SETOF dbo.InboxItemError LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItemError AS t WHERE t."Id" = InboxItemErrorGetById."Id";
$$;

CREATE FUNCTION dbo.InboxItemErrorGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.InboxItemError LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.InboxItemError AS t WHERE t."Id" = InboxItemErrorGetByIdWithoutAuditFields."Id";
$$;


-- The acknowledgement of recipients (by their GlobalIdentifier) at AckTimestamp.
CREATE FUNCTION dbo.CommunicationAddressCommunicationAddressUpdateAcknowledge("RecepientsGuids" text[] DEFAULT NULL, "AckTimestamp" timestamp DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.CommunicationAddress LANGUAGE sql AS $$
    UPDATE dbo.CommunicationAddress AS t SET "VersionNumber" = t."VersionNumber" + 1, "AcknowledgeTimestamp" = CommunicationAddressCommunicationAddressUpdateAcknowledge."AckTimestamp", "AuditIsVisible" = CommunicationAddressCommunicationAddressUpdateAcknowledge."AuditIsVisible", "VersionAuthor" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionAuthor", "VersionCompanyCode" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionCompanyCode", "VersionDate" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionDate", "VersionSubstitute" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionSubstitute", "VersionSubstituteRole" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionSubstituteRole", "VersionAppName" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionAppName", "VersionTransactionId" = CommunicationAddressCommunicationAddressUpdateAcknowledge."VersionTransactionId"
     WHERE t."GlobalIdentifier"::text = ANY(CommunicationAddressCommunicationAddressUpdateAcknowledge."RecepientsGuids")
    RETURNING t.*;
$$;
