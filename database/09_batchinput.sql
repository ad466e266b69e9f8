-- Fenlalio.CommonLibrary.Entities (009), module Batchinput: the BatchInputProcess table and the
-- procedures that CUDBatchInputProcessBusinessTransaction (insert) and
-- BatchInputProcessGetByUniqueIdentifierBusinessTransaction call through
-- BatchInputProcessRepositoryGenerated, as PostgreSQL functions.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill,
-- UniqueIdentifiedBaseEntity.FillInternal and BatchInputProcessGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BatchInputProcess (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "Description" text,
    "BatchInputFile" bigint,
    "UniqueIdentifier" text UNIQUE,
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
CREATE TYPE dbo.BatchInputProcessWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Name" text,
    "Description" text, "BatchInputFile" bigint, "UniqueIdentifier" text);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.BatchInputProcessInsert("Name" text, "Description" text, "BatchInputFile" bigint,
    "UniqueIdentifier" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BatchInputProcess ("VersionNumber", "Name", "Description", "BatchInputFile", "UniqueIdentifier",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "BatchInputFile", "UniqueIdentifier",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessGetByUniqueIdentifier("UniqueIdentifier" text)
RETURNS SETOF dbo.BatchInputProcess LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcess AS t
     WHERE t."UniqueIdentifier" = BatchInputProcessGetByUniqueIdentifier."UniqueIdentifier";
$$;

CREATE FUNCTION dbo.BatchInputProcessGetByUniqueIdentifierWithoutAuditFields("UniqueIdentifier" text)
RETURNS SETOF dbo.BatchInputProcessWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Name", t."Description", t."BatchInputFile", t."UniqueIdentifier"
      FROM dbo.BatchInputProcess AS t
     WHERE t."UniqueIdentifier" = BatchInputProcessGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier";
$$;
