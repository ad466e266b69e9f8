-- Fenlalio.CommonLibrary.Entities (009), module Globalsearch: the SystemObject table and the
-- procedures that CUDSystemObjectBusinessTransaction (insert) and GetAllSystemObjectsBusinessTransaction
-- call through SystemObjectRepositoryGenerated, as PostgreSQL functions.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- SystemObjectGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.SystemObject (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "ShowInManagement" boolean,
    "ShowInGlobal" boolean,
    "SentenceCode" text,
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

-- The row of the ...WithoutAuditFields procedures.
CREATE TYPE dbo.SystemObjectWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Name" text,
    "ShowInManagement" boolean, "ShowInGlobal" boolean, "SentenceCode" text);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.SystemObjectInsert("Name" text, "ShowInManagement" boolean, "ShowInGlobal" boolean,
    "SentenceCode" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.SystemObject ("VersionNumber", "Name", "ShowInManagement", "ShowInGlobal", "SentenceCode",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "ShowInManagement", "ShowInGlobal", "SentenceCode",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SystemObjectGetAllSystemObjects()
RETURNS SETOF dbo.SystemObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SystemObject ORDER BY "Id";
$$;

CREATE FUNCTION dbo.SystemObjectGetAllSystemObjectsWithoutAuditFields()
RETURNS SETOF dbo.SystemObjectWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "Name", "ShowInManagement", "ShowInGlobal", "SentenceCode"
      FROM dbo.SystemObject ORDER BY "Id";
$$;
