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
