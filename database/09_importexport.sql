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

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- ImpExpConfig (ImpExpConfigRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.ImpExpConfigDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ImpExpConfig AS t WHERE t."Id" = ImpExpConfigDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ImpExpConfigGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ImpExpConfig LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ImpExpConfig AS t WHERE t."Id" = ImpExpConfigGetById."Id";
$$;

CREATE FUNCTION dbo.ImpExpConfigGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ImpExpConfig LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ImpExpConfig AS t WHERE t."Id" = ImpExpConfigGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ImpExpConfigGetImpExpConfigsByObjectName("ObjectName" text DEFAULT NULL)
RETURNS SETOF dbo.ImpExpConfig LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ImpExpConfig AS t WHERE (ImpExpConfigGetImpExpConfigsByObjectName."ObjectName" IS NULL OR t."ObjectName" ILIKE ImpExpConfigGetImpExpConfigsByObjectName."ObjectName") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ImpExpConfigGetImpExpConfigsByObjectNameWithoutAuditFields("ObjectName" text DEFAULT NULL)
RETURNS SETOF dbo.ImpExpConfig LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ImpExpConfig AS t WHERE (ImpExpConfigGetImpExpConfigsByObjectNameWithoutAuditFields."ObjectName" IS NULL OR t."ObjectName" ILIKE ImpExpConfigGetImpExpConfigsByObjectNameWithoutAuditFields."ObjectName") ORDER BY t."Id";
$$;

-- The search with free text: AllWords2Search (read by dbo.FullTextSearchText) found in the object name, key owner or description.
-- OrderParam is ImpExpConfigSearchOrderParamEnum's value (VersionDate the column itself), then Id; rows
-- StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.ImpExpConfigImpExpConfigSearch_2("ObjectName" text DEFAULT NULL, "KeyOwner" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS SETOF dbo.ImpExpConfig LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ImpExpConfig AS t WHERE (ImpExpConfigImpExpConfigSearch_2."ObjectName" IS NULL OR t."ObjectName" ILIKE ImpExpConfigImpExpConfigSearch_2."ObjectName") AND (ImpExpConfigImpExpConfigSearch_2."KeyOwner" IS NULL OR t."KeyOwner" ILIKE ImpExpConfigImpExpConfigSearch_2."KeyOwner") AND (ImpExpConfigImpExpConfigSearch_2."AllWords2Search" IS NULL OR t."ObjectName" ILIKE '%' || dbo.FullTextSearchText(ImpExpConfigImpExpConfigSearch_2."AllWords2Search") || '%' OR t."KeyOwner" ILIKE '%' || dbo.FullTextSearchText(ImpExpConfigImpExpConfigSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(ImpExpConfigImpExpConfigSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 0 THEN t."ObjectName" END ASC NULLS FIRST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 1 THEN t."ObjectName" END DESC NULLS LAST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 2 THEN t."KeyOwner" END ASC NULLS FIRST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 3 THEN t."KeyOwner" END DESC NULLS LAST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 4 THEN t."IsPublic" END ASC NULLS FIRST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 5 THEN t."IsPublic" END DESC NULLS LAST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 6 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ImpExpConfigImpExpConfigSearch_2."OrderParam" = 7 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(ImpExpConfigImpExpConfigSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(ImpExpConfigImpExpConfigSearch_2."EndIdx", 9223372036854775807) - coalesce(ImpExpConfigImpExpConfigSearch_2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ImpExpConfigUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "IsPublic" boolean DEFAULT NULL, "KeyOwner" text DEFAULT NULL, "ObjectName" text DEFAULT NULL, "Description" text DEFAULT NULL, "XmlDefinition" xml DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ImpExpConfig AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = ImpExpConfigUpdate."CompanyCode",
           "IsPublic" = ImpExpConfigUpdate."IsPublic",
           "KeyOwner" = ImpExpConfigUpdate."KeyOwner",
           "ObjectName" = ImpExpConfigUpdate."ObjectName",
           "Description" = ImpExpConfigUpdate."Description",
           "XmlDefinition" = ImpExpConfigUpdate."XmlDefinition",
           "AuditIsVisible" = ImpExpConfigUpdate."AuditIsVisible",
           "VersionAuthor" = ImpExpConfigUpdate."VersionAuthor",
           "VersionCompanyCode" = ImpExpConfigUpdate."VersionCompanyCode",
           "VersionDate" = ImpExpConfigUpdate."VersionDate",
           "VersionSubstitute" = ImpExpConfigUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ImpExpConfigUpdate."VersionSubstituteRole",
           "VersionAppName" = ImpExpConfigUpdate."VersionAppName",
           "VersionTransactionId" = ImpExpConfigUpdate."VersionTransactionId"
     WHERE t."Id" = ImpExpConfigUpdate."Id" AND t."VersionNumber" = ImpExpConfigUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ImpExpConfig % version % was changed or deleted since it was read',
            ImpExpConfigUpdate."Id", ImpExpConfigUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

