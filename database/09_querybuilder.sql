-- Fenlalio.CommonLibrary.Entities (009), module Querybuilder: the BomDescriptor table and the insert
-- procedure CUDBomDescriptorBusinessTransaction calls through BomDescriptorRepositoryGenerated, as a
-- PostgreSQL function. ExecuteQueryBusinessTransaction runs the query builder's SQL text over such
-- tables itself (@StartIdx/@EndIdx as parameters), so it needs no procedure of its own.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- BomDescriptorGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BomDescriptor (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "Label" text,
    "Alias" text,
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
CREATE FUNCTION dbo.BomDescriptorInsert("Name" text, "Label" text, "Alias" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BomDescriptor ("VersionNumber", "Name", "Label", "Alias", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Label", "Alias", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;
