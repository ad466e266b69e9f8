-- Fenlalio.CommonLibrary.Entities (009), module Importexport: the ImpExpConfig table and the
-- procedures that ImpExpConfigSaveBusinessTransaction (insert) and ImpExpConfigSearchBusinessTransaction
-- (search without full-text words) call through ImpExpConfigRepositoryGenerated, as PostgreSQL functions.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill,
-- ImpExpConfigGenerated.FillInternal and ImpExpConfigSearchQueryResultSetGenerated.Fill read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.ImpExpConfig (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CompanyCode" text,
    "IsPublic" boolean,
    "KeyOwner" text,
    "ObjectName" text,
    "Description" text,
    "XmlDefinition" xml,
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
CREATE FUNCTION dbo.ImpExpConfigInsert("CompanyCode" text, "IsPublic" boolean, "KeyOwner" text,
    "ObjectName" text, "Description" text, "XmlDefinition" xml, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ImpExpConfig ("VersionNumber", "CompanyCode", "IsPublic", "KeyOwner", "ObjectName",
        "Description", "XmlDefinition",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "CompanyCode", "IsPublic", "KeyOwner", "ObjectName", "Description", "XmlDefinition",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The row of the search (ImpExpConfigSearchQueryResultSetGenerated.Fill).
CREATE TYPE dbo.ImpExpConfigSearchRow AS ("Id" bigint, "ObjectName" text, "KeyOwner" text, "IsPublic" boolean);

-- Search: a null filter matches every row, a given one is a LIKE pattern (the repository wraps it in
-- % when AddJokerCharToTextFields is set). Rows StartIdx..EndIdx (1-based) in the order of
-- ImpExpConfigSearchOrderParamEnum: 0/1 ObjectName, 2/3 KeyOwner, 4/5 IsPublic, 6/7 VersionDate
-- (ascending/descending); any other order, or none, is by Id.
CREATE FUNCTION dbo.ImpExpConfigImpExpConfigSearch_1("ObjectName" text, "KeyOwner" text, "StartIdx" bigint,
    "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS SETOF dbo.ImpExpConfigSearchRow LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."ObjectName", s."KeyOwner", s."IsPublic"
      FROM (SELECT t."Id", t."ObjectName", t."KeyOwner", t."IsPublic",
                   row_number() OVER (ORDER BY
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 0 THEN t."ObjectName" END ASC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 1 THEN t."ObjectName" END DESC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 2 THEN t."KeyOwner" END ASC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 3 THEN t."KeyOwner" END DESC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 4 THEN t."IsPublic" END ASC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 5 THEN t."IsPublic" END DESC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 6 THEN coalesce(t."VersionDate", t."CreateDate") END ASC,
                       CASE ImpExpConfigImpExpConfigSearch_1."OrderParam" WHEN 7 THEN coalesce(t."VersionDate", t."CreateDate") END DESC,
                       t."Id") AS rn
              FROM dbo.ImpExpConfig AS t
             WHERE (ImpExpConfigImpExpConfigSearch_1."ObjectName" IS NULL
                    OR t."ObjectName" LIKE ImpExpConfigImpExpConfigSearch_1."ObjectName")
               AND (ImpExpConfigImpExpConfigSearch_1."KeyOwner" IS NULL
                    OR t."KeyOwner" LIKE ImpExpConfigImpExpConfigSearch_1."KeyOwner")) AS s
     WHERE s.rn BETWEEN ImpExpConfigImpExpConfigSearch_1."StartIdx" AND ImpExpConfigImpExpConfigSearch_1."EndIdx"
     ORDER BY s.rn;
$$;
