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

-- The parameters of a batch input process (BatchInputProcessParameterRepositoryGenerated: insert, update,
-- delete, by id, get-all and the child collection that CUDBatchInputProcess and GetByUniqueIdentifier read).
CREATE TABLE dbo.BatchInputProcessParameter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Type" integer,
    "BatchInputProcessParameters" bigint,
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

CREATE FUNCTION dbo.BatchInputProcessParameterInsert("Name" text DEFAULT NULL, "Type" integer DEFAULT NULL, "BatchInputProcessParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BatchInputProcessParameter ("VersionNumber", "Name", "Type", "BatchInputProcessParameters",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Type", "BatchInputProcessParameters",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Type" integer DEFAULT NULL, "BatchInputProcessParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BatchInputProcessParameter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = BatchInputProcessParameterUpdate."Name",
           "Type" = BatchInputProcessParameterUpdate."Type",
           "BatchInputProcessParameters" = BatchInputProcessParameterUpdate."BatchInputProcessParameters",
           "AuditIsVisible" = BatchInputProcessParameterUpdate."AuditIsVisible",
           "VersionAuthor" = BatchInputProcessParameterUpdate."VersionAuthor",
           "VersionCompanyCode" = BatchInputProcessParameterUpdate."VersionCompanyCode",
           "VersionDate" = BatchInputProcessParameterUpdate."VersionDate",
           "VersionSubstitute" = BatchInputProcessParameterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BatchInputProcessParameterUpdate."VersionSubstituteRole",
           "VersionAppName" = BatchInputProcessParameterUpdate."VersionAppName",
           "VersionTransactionId" = BatchInputProcessParameterUpdate."VersionTransactionId"
     WHERE t."Id" = BatchInputProcessParameterUpdate."Id" AND t."VersionNumber" = BatchInputProcessParameterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BatchInputProcessParameter % version % was changed or deleted since it was read',
            BatchInputProcessParameterUpdate."Id", BatchInputProcessParameterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BatchInputProcessParameter AS t WHERE t."Id" = BatchInputProcessParameterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterGetById("Id" bigint)
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter AS t WHERE t."Id" = BatchInputProcessParameterGetById."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterGetAll()
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter ORDER BY "Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter AS t WHERE t."Id" = BatchInputProcessParameterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterGetAllWithoutAuditFields()
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter ORDER BY "Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterByBatchInputProcessParameters("BatchInputProcessId" bigint)
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter AS t WHERE t."BatchInputProcessParameters" = BatchInputProcessParameterByBatchInputProcessParameters."BatchInputProcessId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessParameterByBatchInputProcessParametersWithoutAuditFields("BatchInputProcessId" bigint)
RETURNS SETOF dbo.BatchInputProcessParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessParameter AS t WHERE t."BatchInputProcessParameters" = BatchInputProcessParameterByBatchInputProcessParametersWithoutAuditFields."BatchInputProcessId" ORDER BY t."Id";
$$;

