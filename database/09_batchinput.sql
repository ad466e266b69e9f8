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

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- BatchInputProcessResult (BatchInputProcessResultRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.BatchInputProcessResult (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ExecutedDate" timestamp,
    "ZipFile" bigint,
    "BatchInputProcessResults" bigint,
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

CREATE FUNCTION dbo.BatchInputProcessResultDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BatchInputProcessResult AS t WHERE t."Id" = BatchInputProcessResultDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessResultInsert("ExecutedDate" timestamp DEFAULT NULL, "ZipFile" bigint DEFAULT NULL, "BatchInputProcessResults" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BatchInputProcessResult ("VersionNumber", "ExecutedDate", "ZipFile", "BatchInputProcessResults", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, BatchInputProcessResultInsert."ExecutedDate", BatchInputProcessResultInsert."ZipFile", BatchInputProcessResultInsert."BatchInputProcessResults", BatchInputProcessResultInsert."CreateAuthor", BatchInputProcessResultInsert."CreateSubstitute", BatchInputProcessResultInsert."CreateCompanyCode", BatchInputProcessResultInsert."CreateSubstituteRole", BatchInputProcessResultInsert."CreateAppName", BatchInputProcessResultInsert."CreateTransactionId", BatchInputProcessResultInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessResultUpdate("Id" bigint DEFAULT NULL, "ExecutedDate" timestamp DEFAULT NULL, "ZipFile" bigint DEFAULT NULL, "BatchInputProcessResults" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BatchInputProcessResult AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ExecutedDate" = BatchInputProcessResultUpdate."ExecutedDate",
           "ZipFile" = BatchInputProcessResultUpdate."ZipFile",
           "BatchInputProcessResults" = BatchInputProcessResultUpdate."BatchInputProcessResults",
           "AuditIsVisible" = BatchInputProcessResultUpdate."AuditIsVisible",
           "VersionAuthor" = BatchInputProcessResultUpdate."VersionAuthor",
           "VersionCompanyCode" = BatchInputProcessResultUpdate."VersionCompanyCode",
           "VersionDate" = BatchInputProcessResultUpdate."VersionDate",
           "VersionSubstitute" = BatchInputProcessResultUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BatchInputProcessResultUpdate."VersionSubstituteRole",
           "VersionAppName" = BatchInputProcessResultUpdate."VersionAppName",
           "VersionTransactionId" = BatchInputProcessResultUpdate."VersionTransactionId"
     WHERE t."Id" = BatchInputProcessResultUpdate."Id" AND t."VersionNumber" = BatchInputProcessResultUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BatchInputProcessResult % version % was changed or deleted since it was read',
            BatchInputProcessResultUpdate."Id", BatchInputProcessResultUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- BatchInputProcess (BatchInputProcessRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
-- The searches: _1 without free text, _2 with AllWords2Search (read by dbo.FullTextSearchText) found in the name or description.
-- OrderParam is the value of BatchInputProcessIndexedSearchOrderParamEnum / BatchInputProcessSearchOrderParamEnum
-- (numbered alike; the _CZ_ orders sort as the plain ones), then Id; rows StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.BatchInputProcessBatchInputProcessIndexedSearch_1("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "BatchInputFile" bigint, "UniqueIdentifier" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "RunCount" integer) LANGUAGE sql STABLE AS $$
    SELECT t.*, (SELECT count(*) FROM dbo.BatchInputProcessResult AS r WHERE r."BatchInputProcessResults" = t."Id")::integer AS "RunCount" FROM dbo.BatchInputProcess AS t WHERE (BatchInputProcessBatchInputProcessIndexedSearch_1."Name" IS NULL OR t."Name" ILIKE BatchInputProcessBatchInputProcessIndexedSearch_1."Name") AND (BatchInputProcessBatchInputProcessIndexedSearch_1."Description" IS NULL OR t."Description" ILIKE BatchInputProcessBatchInputProcessIndexedSearch_1."Description")
     ORDER BY CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" IN (4, 6) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" IN (5, 7) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_1."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(BatchInputProcessBatchInputProcessIndexedSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(BatchInputProcessBatchInputProcessIndexedSearch_1."EndIdx", 9223372036854775807) - coalesce(BatchInputProcessBatchInputProcessIndexedSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BatchInputProcessBatchInputProcessIndexedSearch_2("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "BatchInputFile" bigint, "UniqueIdentifier" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "RunCount" integer) LANGUAGE sql STABLE AS $$
    SELECT t.*, (SELECT count(*) FROM dbo.BatchInputProcessResult AS r WHERE r."BatchInputProcessResults" = t."Id")::integer AS "RunCount" FROM dbo.BatchInputProcess AS t WHERE (BatchInputProcessBatchInputProcessIndexedSearch_2."Name" IS NULL OR t."Name" ILIKE BatchInputProcessBatchInputProcessIndexedSearch_2."Name") AND (BatchInputProcessBatchInputProcessIndexedSearch_2."Description" IS NULL OR t."Description" ILIKE BatchInputProcessBatchInputProcessIndexedSearch_2."Description") AND (BatchInputProcessBatchInputProcessIndexedSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(BatchInputProcessBatchInputProcessIndexedSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(BatchInputProcessBatchInputProcessIndexedSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" IN (4, 6) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" IN (5, 7) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessIndexedSearch_2."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(BatchInputProcessBatchInputProcessIndexedSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(BatchInputProcessBatchInputProcessIndexedSearch_2."EndIdx", 9223372036854775807) - coalesce(BatchInputProcessBatchInputProcessIndexedSearch_2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BatchInputProcessBatchInputProcessSearch_1("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "BatchInputFile" bigint, "UniqueIdentifier" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "RunCount" integer) LANGUAGE sql STABLE AS $$
    SELECT t.*, (SELECT count(*) FROM dbo.BatchInputProcessResult AS r WHERE r."BatchInputProcessResults" = t."Id")::integer AS "RunCount" FROM dbo.BatchInputProcess AS t WHERE (BatchInputProcessBatchInputProcessSearch_1."Name" IS NULL OR t."Name" ILIKE BatchInputProcessBatchInputProcessSearch_1."Name") AND (BatchInputProcessBatchInputProcessSearch_1."Description" IS NULL OR t."Description" ILIKE BatchInputProcessBatchInputProcessSearch_1."Description")
     ORDER BY CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" IN (4, 6) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" IN (5, 7) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_1."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(BatchInputProcessBatchInputProcessSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(BatchInputProcessBatchInputProcessSearch_1."EndIdx", 9223372036854775807) - coalesce(BatchInputProcessBatchInputProcessSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BatchInputProcessBatchInputProcessSearch_2("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "BatchInputFile" bigint, "UniqueIdentifier" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "RunCount" integer) LANGUAGE sql STABLE AS $$
    SELECT t.*, (SELECT count(*) FROM dbo.BatchInputProcessResult AS r WHERE r."BatchInputProcessResults" = t."Id")::integer AS "RunCount" FROM dbo.BatchInputProcess AS t WHERE (BatchInputProcessBatchInputProcessSearch_2."Name" IS NULL OR t."Name" ILIKE BatchInputProcessBatchInputProcessSearch_2."Name") AND (BatchInputProcessBatchInputProcessSearch_2."Description" IS NULL OR t."Description" ILIKE BatchInputProcessBatchInputProcessSearch_2."Description") AND (BatchInputProcessBatchInputProcessSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(BatchInputProcessBatchInputProcessSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(BatchInputProcessBatchInputProcessSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" IN (4, 6) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" IN (5, 7) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" = 8 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BatchInputProcessBatchInputProcessSearch_2."OrderParam" = 9 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(BatchInputProcessBatchInputProcessSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(BatchInputProcessBatchInputProcessSearch_2."EndIdx", 9223372036854775807) - coalesce(BatchInputProcessBatchInputProcessSearch_2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BatchInputProcessDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BatchInputProcess AS t WHERE t."Id" = BatchInputProcessDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.BatchInputProcess LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcess AS t WHERE t."Id" = BatchInputProcessGetById."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.BatchInputProcess LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcess AS t WHERE t."Id" = BatchInputProcessGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "BatchInputFile" bigint DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BatchInputProcess AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = BatchInputProcessUpdate."Name",
           "Description" = BatchInputProcessUpdate."Description",
           "BatchInputFile" = BatchInputProcessUpdate."BatchInputFile",
           "UniqueIdentifier" = BatchInputProcessUpdate."UniqueIdentifier",
           "AuditIsVisible" = BatchInputProcessUpdate."AuditIsVisible",
           "VersionAuthor" = BatchInputProcessUpdate."VersionAuthor",
           "VersionCompanyCode" = BatchInputProcessUpdate."VersionCompanyCode",
           "VersionDate" = BatchInputProcessUpdate."VersionDate",
           "VersionSubstitute" = BatchInputProcessUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BatchInputProcessUpdate."VersionSubstituteRole",
           "VersionAppName" = BatchInputProcessUpdate."VersionAppName",
           "VersionTransactionId" = BatchInputProcessUpdate."VersionTransactionId"
     WHERE t."Id" = BatchInputProcessUpdate."Id" AND t."VersionNumber" = BatchInputProcessUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BatchInputProcess % version % was changed or deleted since it was read',
            BatchInputProcessUpdate."Id", BatchInputProcessUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;


-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.BatchInputProcessResultByBatchInputProcessResults("BatchInputProcessId" bigint)
RETURNS SETOF dbo.BatchInputProcessResult LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessResult AS t WHERE t."BatchInputProcessResults" = BatchInputProcessResultByBatchInputProcessResults."BatchInputProcessId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessResultByBatchInputProcessResultsWithoutAuditFields("BatchInputProcessId" bigint)
RETURNS SETOF dbo.BatchInputProcessResult LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessResult AS t WHERE t."BatchInputProcessResults" = BatchInputProcessResultByBatchInputProcessResultsWithoutAuditFields."BatchInputProcessId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessResultGetById("Id" bigint)
RETURNS SETOF dbo.BatchInputProcessResult LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessResult AS t WHERE t."Id" = BatchInputProcessResultGetById."Id";
$$;

CREATE FUNCTION dbo.BatchInputProcessResultGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BatchInputProcessResult LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BatchInputProcessResult AS t WHERE t."Id" = BatchInputProcessResultGetByIdWithoutAuditFields."Id";
$$;
