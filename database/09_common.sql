-- Fenlalio.CommonLibrary.Entities (009), module Common, entity AsyncRequest: its table and the
-- procedures that CUDAsyncRequest (insert) and AsyncRequestGetById call through
-- AsyncRequestRepositoryGenerated / EntityRepository<T>, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repository's, columns
-- the ones BaseEntity.Fill and AsyncRequestGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.AsyncRequest (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "EntityIdentifier" bigint,
    "EntityUniqueIdentifier" text,
    "EntityType" text,
    "ContentData" text,
    "FeedbackData" text,
    "UserCode" text,
    "CompanyCode" text,
    "State" integer,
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

CREATE TYPE dbo.AsyncRequestWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer,
    "EntityIdentifier" bigint, "EntityUniqueIdentifier" text, "EntityType" text, "ContentData" text,
    "FeedbackData" text, "UserCode" text, "CompanyCode" text, "State" integer);

-- Insert: returns the new Id (EntityRepository.Insert reads it from the first column).
CREATE FUNCTION dbo.AsyncRequestInsert("EntityIdentifier" bigint, "EntityUniqueIdentifier" text,
    "EntityType" text, "ContentData" text, "FeedbackData" text, "UserCode" text, "CompanyCode" text,
    "State" integer, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.AsyncRequest ("VersionNumber", "EntityIdentifier", "EntityUniqueIdentifier", "EntityType",
        "ContentData", "FeedbackData", "UserCode", "CompanyCode", "State", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "EntityIdentifier", "EntityUniqueIdentifier", "EntityType",
        "ContentData", "FeedbackData", "UserCode", "CompanyCode", "State", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.AsyncRequestGetById("Id" bigint)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AsyncRequest AS t WHERE t."Id" = AsyncRequestGetById."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.AsyncRequestWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."EntityIdentifier", t."EntityUniqueIdentifier", t."EntityType",
           t."ContentData", t."FeedbackData", t."UserCode", t."CompanyCode", t."State"
      FROM dbo.AsyncRequest AS t WHERE t."Id" = AsyncRequestGetByIdWithoutAuditFields."Id";
$$;

-- FileBaseConfigurations: the upload size limit the document controllers (031) read through the
-- Common service's FileBaseConfigurationsGetAll.
CREATE TABLE dbo.FileBaseConfigurations (
    "Id" bigserial PRIMARY KEY,
    "MaxAllowedFileSizeInMegaBytes" numeric(18, 2) NOT NULL
);

-- One configuration row: 4 MB, the request size ASP.NET accepts by default, which is also the
-- fallback 031's DocumentAlternateUpload uses when the site sets no httpRuntime limit.
INSERT INTO dbo.FileBaseConfigurations ("MaxAllowedFileSizeInMegaBytes") VALUES (4);

CREATE FUNCTION dbo.FileBaseConfigurationsGetAll()
RETURNS TABLE ("MaxAllowedFileSizeInMegaBytes" numeric) LANGUAGE sql STABLE AS $$
    SELECT t."MaxAllowedFileSizeInMegaBytes" FROM dbo.FileBaseConfigurations AS t ORDER BY t."Id";
$$;

-- ErrorMessage: the error reports the report page (031 SendReport) sends through CUDErrorMessage.
CREATE TABLE dbo.ErrorMessage (
    "Id" bigserial PRIMARY KEY,
    "Title" text,
    "Detail" text,
    "StackTrace" text,
    "PageId" text,
    "CurrentUrl" text,
    "MarketplaceName" text,
    "ErrorDateTime" timestamp
);

CREATE FUNCTION dbo.ErrorMessageInsert("Title" text, "Detail" text, "StackTrace" text, "PageId" text,
    "CurrentUrl" text, "MarketplaceName" text, "ErrorDateTime" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ErrorMessage ("Title", "Detail", "StackTrace", "PageId", "CurrentUrl", "MarketplaceName", "ErrorDateTime")
    VALUES ("Title", "Detail", "StackTrace", "PageId", "CurrentUrl", "MarketplaceName", "ErrorDateTime")
    RETURNING "Id";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- CompanyCounter (CompanyCounterRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CompanyCounter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "CounterType" integer,
    "CounterValue" integer,
    "LastUpdateDate" timestamp,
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

CREATE FUNCTION dbo.CompanyCounterDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CompanyCounter AS t WHERE t."Id" = CompanyCounterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyCounter AS t WHERE t."Id" = CompanyCounterGetById."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyCounter AS t WHERE t."Id" = CompanyCounterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterGetCompanyCounter("CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CompanyCounter AS t WHERE (CompanyCounterGetCompanyCounter."CompanyCode" IS NULL OR t."CompanyCode" ILIKE CompanyCounterGetCompanyCounter."CompanyCode") AND (CompanyCounterGetCompanyCounter."CounterType" IS NULL OR t."CounterType" = CompanyCounterGetCompanyCounter."CounterType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterGetCompanyCounterWithoutAuditFields("CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CompanyCounter AS t WHERE (CompanyCounterGetCompanyCounterWithoutAuditFields."CompanyCode" IS NULL OR t."CompanyCode" ILIKE CompanyCounterGetCompanyCounterWithoutAuditFields."CompanyCode") AND (CompanyCounterGetCompanyCounterWithoutAuditFields."CounterType" IS NULL OR t."CounterType" = CompanyCounterGetCompanyCounterWithoutAuditFields."CounterType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterInsert("CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL, "CounterValue" integer DEFAULT NULL, "LastUpdateDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CompanyCounter ("VersionNumber", "CompanyCode", "CounterType", "CounterValue", "LastUpdateDate", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CompanyCounterInsert."CompanyCode", CompanyCounterInsert."CounterType", CompanyCounterInsert."CounterValue", CompanyCounterInsert."LastUpdateDate", CompanyCounterInsert."CreateAuthor", CompanyCounterInsert."CreateSubstitute", CompanyCounterInsert."CreateCompanyCode", CompanyCounterInsert."CreateSubstituteRole", CompanyCounterInsert."CreateAppName", CompanyCounterInsert."CreateTransactionId", CompanyCounterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CompanyCounterUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL, "CounterValue" integer DEFAULT NULL, "LastUpdateDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CompanyCounter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = CompanyCounterUpdate."CompanyCode",
           "CounterType" = CompanyCounterUpdate."CounterType",
           "CounterValue" = CompanyCounterUpdate."CounterValue",
           "LastUpdateDate" = CompanyCounterUpdate."LastUpdateDate",
           "AuditIsVisible" = CompanyCounterUpdate."AuditIsVisible",
           "VersionAuthor" = CompanyCounterUpdate."VersionAuthor",
           "VersionCompanyCode" = CompanyCounterUpdate."VersionCompanyCode",
           "VersionDate" = CompanyCounterUpdate."VersionDate",
           "VersionSubstitute" = CompanyCounterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CompanyCounterUpdate."VersionSubstituteRole",
           "VersionAppName" = CompanyCounterUpdate."VersionAppName",
           "VersionTransactionId" = CompanyCounterUpdate."VersionTransactionId"
     WHERE t."Id" = CompanyCounterUpdate."Id" AND t."VersionNumber" = CompanyCounterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CompanyCounter % version % was changed or deleted since it was read',
            CompanyCounterUpdate."Id", CompanyCounterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- ContentItem (ContentItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.ContentItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "Code" text,
    "HTMLCode" text,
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

-- The translations of a content item's HTMLCode (ContentItemBase.RefreshResources writes one row per language through
-- usp_RefreshEntityResources; LoadResources reads them back by InstanceId and ColumnName).
CREATE TABLE dbo."ContentItem_Resources" (
    "InstanceId" bigint NOT NULL,
    "ColumnName" text NOT NULL,
    "ColumnLanguage" text NOT NULL,
    "ColumnValue" text,
    PRIMARY KEY ("InstanceId", "ColumnName", "ColumnLanguage")
);

-- The bulk save of the translations (EntityRepository.EntityResourcesBulkCUD): "ValuesCU" the entries as a json array
-- (InstanceId, ColumnName, ColumnLanguage, ColumnValue), each upserted; "ValuesD" the instance ids whose translations
-- are removed. One row for each entry ("idInserted" its InstanceId), then one for each instance removed ("idDeleted").
CREATE FUNCTION dbo.ContentItem_ResourcesBulkCUD("ValuesCU" jsonb DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS TABLE ("idInserted" bigint, "idDeleted" bigint) LANGUAGE sql AS $$
    WITH removed AS (DELETE FROM dbo."ContentItem_Resources" AS r WHERE r."InstanceId" = ANY("ValuesD") RETURNING r."InstanceId"),
         saved AS (INSERT INTO dbo."ContentItem_Resources" ("InstanceId", "ColumnName", "ColumnLanguage", "ColumnValue")
                   SELECT e."InstanceId", e."ColumnName", e."ColumnLanguage", e."ColumnValue"
                     FROM jsonb_populate_recordset(NULL::dbo."ContentItem_Resources", coalesce("ValuesCU", '[]')) AS e
                   ON CONFLICT ("InstanceId", "ColumnName", "ColumnLanguage") DO UPDATE SET "ColumnValue" = EXCLUDED."ColumnValue"
                   RETURNING "InstanceId")
    SELECT "InstanceId", NULL::bigint FROM saved
    UNION ALL
    SELECT DISTINCT NULL::bigint, "InstanceId" FROM removed;
$$;

-- The searches: _1 without free text, _2 with AllWords2Search (read by dbo.FullTextSearchText) found in the name, description or code.
-- OrderParam is ContentItemSearchOrderParamEnum's value (the _CZ_ orders sort as the plain ones), then Id;
-- rows StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.ContentItemContentItemSearch_1("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Code" text DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "Code" text, "HTMLCode" text, "DefaultLanguage" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "CreationDate" timestamp) LANGUAGE sql STABLE AS $$
    SELECT t.*, t."CreateDate" AS "CreationDate" FROM dbo.ContentItem AS t WHERE (ContentItemContentItemSearch_1."Name" IS NULL OR t."Name" ILIKE ContentItemContentItemSearch_1."Name") AND (ContentItemContentItemSearch_1."Description" IS NULL OR t."Description" ILIKE ContentItemContentItemSearch_1."Description") AND (ContentItemContentItemSearch_1."Code" IS NULL OR t."Code" ILIKE ContentItemContentItemSearch_1."Code") AND (ContentItemContentItemSearch_1."CreateDate" IS NULL OR t."CreateDate" = ContentItemContentItemSearch_1."CreateDate")
     ORDER BY CASE WHEN ContentItemContentItemSearch_1."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 6 THEN t."Code" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 7 THEN t."Code" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 8 THEN t."CreateDate" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 9 THEN t."CreateDate" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_1."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(ContentItemContentItemSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(ContentItemContentItemSearch_1."EndIdx", 9223372036854775807) - coalesce(ContentItemContentItemSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ContentItemContentItemSearch_2("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Code" text DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "Description" text, "Code" text, "HTMLCode" text, "DefaultLanguage" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "CreationDate" timestamp) LANGUAGE sql STABLE AS $$
    SELECT t.*, t."CreateDate" AS "CreationDate" FROM dbo.ContentItem AS t WHERE (ContentItemContentItemSearch_2."Name" IS NULL OR t."Name" ILIKE ContentItemContentItemSearch_2."Name") AND (ContentItemContentItemSearch_2."Description" IS NULL OR t."Description" ILIKE ContentItemContentItemSearch_2."Description") AND (ContentItemContentItemSearch_2."Code" IS NULL OR t."Code" ILIKE ContentItemContentItemSearch_2."Code") AND (ContentItemContentItemSearch_2."CreateDate" IS NULL OR t."CreateDate" = ContentItemContentItemSearch_2."CreateDate") AND (ContentItemContentItemSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(ContentItemContentItemSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(ContentItemContentItemSearch_2."AllWords2Search") || '%' OR t."Code" ILIKE '%' || dbo.FullTextSearchText(ContentItemContentItemSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN ContentItemContentItemSearch_2."OrderParam" IN (0, 2) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" IN (1, 3) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 6 THEN t."Code" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 7 THEN t."Code" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 8 THEN t."CreateDate" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 9 THEN t."CreateDate" END DESC NULLS LAST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ContentItemContentItemSearch_2."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(ContentItemContentItemSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(ContentItemContentItemSearch_2."EndIdx", 9223372036854775807) - coalesce(ContentItemContentItemSearch_2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ContentItemDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ContentItem AS t WHERE t."Id" = ContentItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ContentItemGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ContentItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ContentItem AS t WHERE t."Id" = ContentItemGetById."Id";
$$;

CREATE FUNCTION dbo.ContentItemGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ContentItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ContentItem AS t WHERE t."Id" = ContentItemGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ContentItemInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Code" text DEFAULT NULL, "HTMLCode" text DEFAULT NULL, "DefaultLanguage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ContentItem ("VersionNumber", "Name", "Description", "Code", "HTMLCode", "DefaultLanguage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, ContentItemInsert."Name", ContentItemInsert."Description", ContentItemInsert."Code", ContentItemInsert."HTMLCode", ContentItemInsert."DefaultLanguage", ContentItemInsert."CreateAuthor", ContentItemInsert."CreateSubstitute", ContentItemInsert."CreateCompanyCode", ContentItemInsert."CreateSubstituteRole", ContentItemInsert."CreateAppName", ContentItemInsert."CreateTransactionId", ContentItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ContentItemUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Code" text DEFAULT NULL, "HTMLCode" text DEFAULT NULL, "DefaultLanguage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ContentItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = ContentItemUpdate."Name",
           "Description" = ContentItemUpdate."Description",
           "Code" = ContentItemUpdate."Code",
           "HTMLCode" = ContentItemUpdate."HTMLCode",
           "DefaultLanguage" = ContentItemUpdate."DefaultLanguage",
           "AuditIsVisible" = ContentItemUpdate."AuditIsVisible",
           "VersionAuthor" = ContentItemUpdate."VersionAuthor",
           "VersionCompanyCode" = ContentItemUpdate."VersionCompanyCode",
           "VersionDate" = ContentItemUpdate."VersionDate",
           "VersionSubstitute" = ContentItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ContentItemUpdate."VersionSubstituteRole",
           "VersionAppName" = ContentItemUpdate."VersionAppName",
           "VersionTransactionId" = ContentItemUpdate."VersionTransactionId"
     WHERE t."Id" = ContentItemUpdate."Id" AND t."VersionNumber" = ContentItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ContentItem % version % was changed or deleted since it was read',
            ContentItemUpdate."Id", ContentItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- CounterTypeMapping (CounterTypeMappingRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CounterTypeMapping (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CounterType" integer,
    "CounterObjectType" integer,
    "ActivationState" integer,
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

CREATE FUNCTION dbo.CounterTypeMappingBulkUpdateActivationState("CounterTypeMappingIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql AS $$
    UPDATE dbo.CounterTypeMapping AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = CounterTypeMappingBulkUpdateActivationState."ActivationState", "AuditIsVisible" = CounterTypeMappingBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = CounterTypeMappingBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = CounterTypeMappingBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = CounterTypeMappingBulkUpdateActivationState."VersionDate", "VersionSubstitute" = CounterTypeMappingBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = CounterTypeMappingBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = CounterTypeMappingBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = CounterTypeMappingBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(CounterTypeMappingBulkUpdateActivationState."CounterTypeMappingIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.CounterTypeMappingDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CounterTypeMapping AS t WHERE t."Id" = CounterTypeMappingDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingGetByIds("CounterTypeMappingIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CounterTypeMapping AS t WHERE t."Id" = ANY(CounterTypeMappingGetByIds."CounterTypeMappingIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingGetByIdsWithoutAuditFields("CounterTypeMappingIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CounterTypeMapping AS t WHERE t."Id" = ANY(CounterTypeMappingGetByIdsWithoutAuditFields."CounterTypeMappingIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingGetCounterTypeMappingsByObjectType("CounterObjectType" integer DEFAULT NULL)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CounterTypeMapping AS t WHERE (CounterTypeMappingGetCounterTypeMappingsByObjectType."CounterObjectType" IS NULL OR t."CounterObjectType" = CounterTypeMappingGetCounterTypeMappingsByObjectType."CounterObjectType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingInsert("CounterType" integer DEFAULT NULL, "CounterObjectType" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CounterTypeMapping ("VersionNumber", "CounterType", "CounterObjectType", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CounterTypeMappingInsert."CounterType", CounterTypeMappingInsert."CounterObjectType", CounterTypeMappingInsert."ActivationState", CounterTypeMappingInsert."CreateAuthor", CounterTypeMappingInsert."CreateSubstitute", CounterTypeMappingInsert."CreateCompanyCode", CounterTypeMappingInsert."CreateSubstituteRole", CounterTypeMappingInsert."CreateAppName", CounterTypeMappingInsert."CreateTransactionId", CounterTypeMappingInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingUpdate("Id" bigint DEFAULT NULL, "CounterType" integer DEFAULT NULL, "CounterObjectType" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CounterTypeMapping AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CounterType" = CounterTypeMappingUpdate."CounterType",
           "CounterObjectType" = CounterTypeMappingUpdate."CounterObjectType",
           "ActivationState" = CounterTypeMappingUpdate."ActivationState",
           "AuditIsVisible" = CounterTypeMappingUpdate."AuditIsVisible",
           "VersionAuthor" = CounterTypeMappingUpdate."VersionAuthor",
           "VersionCompanyCode" = CounterTypeMappingUpdate."VersionCompanyCode",
           "VersionDate" = CounterTypeMappingUpdate."VersionDate",
           "VersionSubstitute" = CounterTypeMappingUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CounterTypeMappingUpdate."VersionSubstituteRole",
           "VersionAppName" = CounterTypeMappingUpdate."VersionAppName",
           "VersionTransactionId" = CounterTypeMappingUpdate."VersionTransactionId"
     WHERE t."Id" = CounterTypeMappingUpdate."Id" AND t."VersionNumber" = CounterTypeMappingUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CounterTypeMapping % version % was changed or deleted since it was read',
            CounterTypeMappingUpdate."Id", CounterTypeMappingUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- GlobalView (GlobalViewRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.GlobalView (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ObjectType" integer,
    "ObjectId" bigint,
    "CompanyCode" text,
    "UserCode" text,
    "ObjectVersion" integer,
    "ViewDateTime" timestamp,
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

CREATE FUNCTION dbo.GlobalViewGlobalViewSearch("ObjectType" integer DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ObjectId" bigint DEFAULT NULL)
RETURNS SETOF dbo.GlobalView LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.GlobalView AS t WHERE (GlobalViewGlobalViewSearch."ObjectType" IS NULL OR t."ObjectType" = GlobalViewGlobalViewSearch."ObjectType") AND (GlobalViewGlobalViewSearch."CompanyCode" IS NULL OR t."CompanyCode" ILIKE GlobalViewGlobalViewSearch."CompanyCode") AND (GlobalViewGlobalViewSearch."UserCode" IS NULL OR t."UserCode" ILIKE GlobalViewGlobalViewSearch."UserCode") AND (GlobalViewGlobalViewSearch."ObjectId" IS NULL OR t."ObjectId" = GlobalViewGlobalViewSearch."ObjectId") ORDER BY t."Id";
$$;

-- MetaObjectContext (MetaObjectContextRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MetaObjectContext (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "Name" text,
    "ObjectClassName" text,
    "FieldName" text,
    "MetaObjectContextOption" integer,
    "Deleted" boolean,
    "Value" text,
    "ActivationState" integer,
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

CREATE FUNCTION dbo.MetaObjectContextDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MetaObjectContext AS t WHERE t."Id" = MetaObjectContextDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MetaObjectContextInsert("CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "FieldName" text DEFAULT NULL, "MetaObjectContextOption" integer DEFAULT NULL, "Deleted" boolean DEFAULT NULL, "Value" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MetaObjectContext ("VersionNumber", "CompanyCode", "Name", "ObjectClassName", "FieldName", "MetaObjectContextOption", "Deleted", "Value", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MetaObjectContextInsert."CompanyCode", MetaObjectContextInsert."Name", MetaObjectContextInsert."ObjectClassName", MetaObjectContextInsert."FieldName", MetaObjectContextInsert."MetaObjectContextOption", MetaObjectContextInsert."Deleted", MetaObjectContextInsert."Value", MetaObjectContextInsert."ActivationState", MetaObjectContextInsert."CreateAuthor", MetaObjectContextInsert."CreateSubstitute", MetaObjectContextInsert."CreateCompanyCode", MetaObjectContextInsert."CreateSubstituteRole", MetaObjectContextInsert."CreateAppName", MetaObjectContextInsert."CreateTransactionId", MetaObjectContextInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MetaObjectContextUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "FieldName" text DEFAULT NULL, "MetaObjectContextOption" integer DEFAULT NULL, "Deleted" boolean DEFAULT NULL, "Value" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MetaObjectContext AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = MetaObjectContextUpdate."CompanyCode",
           "Name" = MetaObjectContextUpdate."Name",
           "ObjectClassName" = MetaObjectContextUpdate."ObjectClassName",
           "FieldName" = MetaObjectContextUpdate."FieldName",
           "MetaObjectContextOption" = MetaObjectContextUpdate."MetaObjectContextOption",
           "Deleted" = MetaObjectContextUpdate."Deleted",
           "Value" = MetaObjectContextUpdate."Value",
           "ActivationState" = MetaObjectContextUpdate."ActivationState",
           "AuditIsVisible" = MetaObjectContextUpdate."AuditIsVisible",
           "VersionAuthor" = MetaObjectContextUpdate."VersionAuthor",
           "VersionCompanyCode" = MetaObjectContextUpdate."VersionCompanyCode",
           "VersionDate" = MetaObjectContextUpdate."VersionDate",
           "VersionSubstitute" = MetaObjectContextUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MetaObjectContextUpdate."VersionSubstituteRole",
           "VersionAppName" = MetaObjectContextUpdate."VersionAppName",
           "VersionTransactionId" = MetaObjectContextUpdate."VersionTransactionId"
     WHERE t."Id" = MetaObjectContextUpdate."Id" AND t."VersionNumber" = MetaObjectContextUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MetaObjectContext % version % was changed or deleted since it was read',
            MetaObjectContextUpdate."Id", MetaObjectContextUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- MetaUserAction (MetaUserActionRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MetaUserAction (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Event" integer,
    "EventLevel" integer,
    "ActionOrder" integer,
    "MetaUserAttribute" bigint,
    "MVCViewName" text,
    "CompanyCode" text,
    "MVCViewActionName" text,
    "EventTarget" text,
    "AssemblyLocation" text,
    "AssemblyClass" text,
    "AssemblyMethod" text,
    "PlatformResourceMetaActionMetaAction" bigint,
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

-- MetaUserAttribute (MetaUserAttributeRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MetaUserAttribute (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "ObjectClassName" text,
    "Name" text,
    "Key" text,
    "Text" text,
    "Type" text,
    "IsRequired" boolean,
    "LimitedValues" text,
    "IsMultiSelection" boolean,
    "Deleted" boolean,
    "MetaObjectContextMetaUserAttribute" bigint,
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

CREATE FUNCTION dbo.MetaUserAttributeByMetaObjectContextMetaUserAttribute("MetaObjectContextId" bigint DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAttribute LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MetaUserAttribute AS t WHERE t."MetaObjectContextMetaUserAttribute" = MetaUserAttributeByMetaObjectContextMetaUserAttribute."MetaObjectContextId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeByMetaObjectContextMetaUserAttributeWithoutAuditFields("MetaObjectContextId" bigint DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAttribute LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MetaUserAttribute AS t WHERE t."MetaObjectContextMetaUserAttribute" = MetaUserAttributeByMetaObjectContextMetaUserAttributeWithoutAuditFields."MetaObjectContextId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MetaUserAttribute AS t WHERE t."Id" = MetaUserAttributeDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAttribute LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAttribute AS t WHERE t."Id" = MetaUserAttributeGetById."Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAttribute LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAttribute AS t WHERE t."Id" = MetaUserAttributeGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeInsert("CompanyCode" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "Name" text DEFAULT NULL, "Key" text DEFAULT NULL, "Text" text DEFAULT NULL, "Type" text DEFAULT NULL, "IsRequired" boolean DEFAULT NULL, "LimitedValues" text DEFAULT NULL, "IsMultiSelection" boolean DEFAULT NULL, "Deleted" boolean DEFAULT NULL, "MetaObjectContextMetaUserAttribute" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MetaUserAttribute ("VersionNumber", "CompanyCode", "ObjectClassName", "Name", "Key", "Text", "Type", "IsRequired", "LimitedValues", "IsMultiSelection", "Deleted", "MetaObjectContextMetaUserAttribute", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MetaUserAttributeInsert."CompanyCode", MetaUserAttributeInsert."ObjectClassName", MetaUserAttributeInsert."Name", MetaUserAttributeInsert."Key", MetaUserAttributeInsert."Text", MetaUserAttributeInsert."Type", MetaUserAttributeInsert."IsRequired", MetaUserAttributeInsert."LimitedValues", MetaUserAttributeInsert."IsMultiSelection", MetaUserAttributeInsert."Deleted", MetaUserAttributeInsert."MetaObjectContextMetaUserAttribute", MetaUserAttributeInsert."CreateAuthor", MetaUserAttributeInsert."CreateSubstitute", MetaUserAttributeInsert."CreateCompanyCode", MetaUserAttributeInsert."CreateSubstituteRole", MetaUserAttributeInsert."CreateAppName", MetaUserAttributeInsert."CreateTransactionId", MetaUserAttributeInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MetaUserAttributeUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "Name" text DEFAULT NULL, "Key" text DEFAULT NULL, "Text" text DEFAULT NULL, "Type" text DEFAULT NULL, "IsRequired" boolean DEFAULT NULL, "LimitedValues" text DEFAULT NULL, "IsMultiSelection" boolean DEFAULT NULL, "Deleted" boolean DEFAULT NULL, "MetaObjectContextMetaUserAttribute" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MetaUserAttribute AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = MetaUserAttributeUpdate."CompanyCode",
           "ObjectClassName" = MetaUserAttributeUpdate."ObjectClassName",
           "Name" = MetaUserAttributeUpdate."Name",
           "Key" = MetaUserAttributeUpdate."Key",
           "Text" = MetaUserAttributeUpdate."Text",
           "Type" = MetaUserAttributeUpdate."Type",
           "IsRequired" = MetaUserAttributeUpdate."IsRequired",
           "LimitedValues" = MetaUserAttributeUpdate."LimitedValues",
           "IsMultiSelection" = MetaUserAttributeUpdate."IsMultiSelection",
           "Deleted" = MetaUserAttributeUpdate."Deleted",
           "MetaObjectContextMetaUserAttribute" = MetaUserAttributeUpdate."MetaObjectContextMetaUserAttribute",
           "AuditIsVisible" = MetaUserAttributeUpdate."AuditIsVisible",
           "VersionAuthor" = MetaUserAttributeUpdate."VersionAuthor",
           "VersionCompanyCode" = MetaUserAttributeUpdate."VersionCompanyCode",
           "VersionDate" = MetaUserAttributeUpdate."VersionDate",
           "VersionSubstitute" = MetaUserAttributeUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MetaUserAttributeUpdate."VersionSubstituteRole",
           "VersionAppName" = MetaUserAttributeUpdate."VersionAppName",
           "VersionTransactionId" = MetaUserAttributeUpdate."VersionTransactionId"
     WHERE t."Id" = MetaUserAttributeUpdate."Id" AND t."VersionNumber" = MetaUserAttributeUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MetaUserAttribute % version % was changed or deleted since it was read',
            MetaUserAttributeUpdate."Id", MetaUserAttributeUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PageIdentification (PageIdentificationRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PageIdentification (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "PageId" text,
    "Description" text,
    "MetaObjectContextPageIdentification" bigint,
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

CREATE FUNCTION dbo.PageIdentificationByMetaObjectContextPageIdentification("MetaObjectContextId" bigint DEFAULT NULL)
RETURNS SETOF dbo.PageIdentification LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.PageIdentification AS t WHERE t."MetaObjectContextPageIdentification" = PageIdentificationByMetaObjectContextPageIdentification."MetaObjectContextId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageIdentificationByMetaObjectContextPageIdentificationWithoutAuditFields("MetaObjectContextId" bigint DEFAULT NULL)
RETURNS SETOF dbo.PageIdentification LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.PageIdentification AS t WHERE t."MetaObjectContextPageIdentification" = PageIdentificationByMetaObjectContextPageIdentificationWithoutAuditFields."MetaObjectContextId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageIdentificationDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PageIdentification AS t WHERE t."Id" = PageIdentificationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PageIdentificationInsert("Name" text DEFAULT NULL, "PageId" text DEFAULT NULL, "Description" text DEFAULT NULL, "MetaObjectContextPageIdentification" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PageIdentification ("VersionNumber", "Name", "PageId", "Description", "MetaObjectContextPageIdentification", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PageIdentificationInsert."Name", PageIdentificationInsert."PageId", PageIdentificationInsert."Description", PageIdentificationInsert."MetaObjectContextPageIdentification", PageIdentificationInsert."CreateAuthor", PageIdentificationInsert."CreateSubstitute", PageIdentificationInsert."CreateCompanyCode", PageIdentificationInsert."CreateSubstituteRole", PageIdentificationInsert."CreateAppName", PageIdentificationInsert."CreateTransactionId", PageIdentificationInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PageIdentificationUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "PageId" text DEFAULT NULL, "Description" text DEFAULT NULL, "MetaObjectContextPageIdentification" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PageIdentification AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = PageIdentificationUpdate."Name",
           "PageId" = PageIdentificationUpdate."PageId",
           "Description" = PageIdentificationUpdate."Description",
           "MetaObjectContextPageIdentification" = PageIdentificationUpdate."MetaObjectContextPageIdentification",
           "AuditIsVisible" = PageIdentificationUpdate."AuditIsVisible",
           "VersionAuthor" = PageIdentificationUpdate."VersionAuthor",
           "VersionCompanyCode" = PageIdentificationUpdate."VersionCompanyCode",
           "VersionDate" = PageIdentificationUpdate."VersionDate",
           "VersionSubstitute" = PageIdentificationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PageIdentificationUpdate."VersionSubstituteRole",
           "VersionAppName" = PageIdentificationUpdate."VersionAppName",
           "VersionTransactionId" = PageIdentificationUpdate."VersionTransactionId"
     WHERE t."Id" = PageIdentificationUpdate."Id" AND t."VersionNumber" = PageIdentificationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PageIdentification % version % was changed or deleted since it was read',
            PageIdentificationUpdate."Id", PageIdentificationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- StarredObject (StarredObjectRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.StarredObject (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "SourceClassName" text,
    "Code" text,
    "Label" text,
    "CompanyCode" text,
    "UserCode" text,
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

CREATE FUNCTION dbo.StarredObjectDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.StarredObject AS t WHERE t."Id" = StarredObjectDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.StarredObjectInsert("SourceClassName" text DEFAULT NULL, "Code" text DEFAULT NULL, "Label" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.StarredObject ("VersionNumber", "SourceClassName", "Code", "Label", "CompanyCode", "UserCode", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, StarredObjectInsert."SourceClassName", StarredObjectInsert."Code", StarredObjectInsert."Label", StarredObjectInsert."CompanyCode", StarredObjectInsert."UserCode", StarredObjectInsert."CreateAuthor", StarredObjectInsert."CreateSubstitute", StarredObjectInsert."CreateCompanyCode", StarredObjectInsert."CreateSubstituteRole", StarredObjectInsert."CreateAppName", StarredObjectInsert."CreateTransactionId", StarredObjectInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.StarredObjectUpdate("Id" bigint DEFAULT NULL, "SourceClassName" text DEFAULT NULL, "Code" text DEFAULT NULL, "Label" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.StarredObject AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "SourceClassName" = StarredObjectUpdate."SourceClassName",
           "Code" = StarredObjectUpdate."Code",
           "Label" = StarredObjectUpdate."Label",
           "CompanyCode" = StarredObjectUpdate."CompanyCode",
           "UserCode" = StarredObjectUpdate."UserCode",
           "AuditIsVisible" = StarredObjectUpdate."AuditIsVisible",
           "VersionAuthor" = StarredObjectUpdate."VersionAuthor",
           "VersionCompanyCode" = StarredObjectUpdate."VersionCompanyCode",
           "VersionDate" = StarredObjectUpdate."VersionDate",
           "VersionSubstitute" = StarredObjectUpdate."VersionSubstitute",
           "VersionSubstituteRole" = StarredObjectUpdate."VersionSubstituteRole",
           "VersionAppName" = StarredObjectUpdate."VersionAppName",
           "VersionTransactionId" = StarredObjectUpdate."VersionTransactionId"
     WHERE t."Id" = StarredObjectUpdate."Id" AND t."VersionNumber" = StarredObjectUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 StarredObject % version % was changed or deleted since it was read',
            StarredObjectUpdate."Id", StarredObjectUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- UserCounter (UserCounterRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.UserCounter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "UserCode" text,
    "CompanyCode" text,
    "CounterType" integer,
    "CounterValue" integer,
    "LastUpdateDate" timestamp,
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

CREATE FUNCTION dbo.UserCounterDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.UserCounter AS t WHERE t."Id" = UserCounterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.UserCounterGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.UserCounter AS t WHERE t."Id" = UserCounterGetById."Id";
$$;

CREATE FUNCTION dbo.UserCounterGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.UserCounter AS t WHERE t."Id" = UserCounterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.UserCounterGetUserCounter("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.UserCounter AS t WHERE (UserCounterGetUserCounter."UserCode" IS NULL OR t."UserCode" ILIKE UserCounterGetUserCounter."UserCode") AND (UserCounterGetUserCounter."CompanyCode" IS NULL OR t."CompanyCode" ILIKE UserCounterGetUserCounter."CompanyCode") AND (UserCounterGetUserCounter."CounterType" IS NULL OR t."CounterType" = UserCounterGetUserCounter."CounterType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.UserCounterGetUserCounterWithoutAuditFields("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.UserCounter AS t WHERE (UserCounterGetUserCounterWithoutAuditFields."UserCode" IS NULL OR t."UserCode" ILIKE UserCounterGetUserCounterWithoutAuditFields."UserCode") AND (UserCounterGetUserCounterWithoutAuditFields."CompanyCode" IS NULL OR t."CompanyCode" ILIKE UserCounterGetUserCounterWithoutAuditFields."CompanyCode") AND (UserCounterGetUserCounterWithoutAuditFields."CounterType" IS NULL OR t."CounterType" = UserCounterGetUserCounterWithoutAuditFields."CounterType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.UserCounterInsert("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL, "CounterValue" integer DEFAULT NULL, "LastUpdateDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.UserCounter ("VersionNumber", "UserCode", "CompanyCode", "CounterType", "CounterValue", "LastUpdateDate", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, UserCounterInsert."UserCode", UserCounterInsert."CompanyCode", UserCounterInsert."CounterType", UserCounterInsert."CounterValue", UserCounterInsert."LastUpdateDate", UserCounterInsert."CreateAuthor", UserCounterInsert."CreateSubstitute", UserCounterInsert."CreateCompanyCode", UserCounterInsert."CreateSubstituteRole", UserCounterInsert."CreateAppName", UserCounterInsert."CreateTransactionId", UserCounterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.UserCounterUpdate("Id" bigint DEFAULT NULL, "UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterType" integer DEFAULT NULL, "CounterValue" integer DEFAULT NULL, "LastUpdateDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.UserCounter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "UserCode" = UserCounterUpdate."UserCode",
           "CompanyCode" = UserCounterUpdate."CompanyCode",
           "CounterType" = UserCounterUpdate."CounterType",
           "CounterValue" = UserCounterUpdate."CounterValue",
           "LastUpdateDate" = UserCounterUpdate."LastUpdateDate",
           "AuditIsVisible" = UserCounterUpdate."AuditIsVisible",
           "VersionAuthor" = UserCounterUpdate."VersionAuthor",
           "VersionCompanyCode" = UserCounterUpdate."VersionCompanyCode",
           "VersionDate" = UserCounterUpdate."VersionDate",
           "VersionSubstitute" = UserCounterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = UserCounterUpdate."VersionSubstituteRole",
           "VersionAppName" = UserCounterUpdate."VersionAppName",
           "VersionTransactionId" = UserCounterUpdate."VersionTransactionId"
     WHERE t."Id" = UserCounterUpdate."Id" AND t."VersionNumber" = UserCounterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 UserCounter % version % was changed or deleted since it was read',
            UserCounterUpdate."Id", UserCounterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- AsyncRequest (AsyncRequestRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.AsyncRequestAsyncRequestGetByCompanyUserAndEntityId("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "EntityIdentifier" bigint DEFAULT NULL, "EntityType" text DEFAULT NULL)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.AsyncRequest AS t WHERE (AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."CompanyCode" IS NULL OR t."CompanyCode" ILIKE AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."CompanyCode") AND (AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."UserCode" IS NULL OR t."UserCode" ILIKE AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."UserCode") AND (AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."EntityIdentifier" IS NULL OR t."EntityIdentifier" = AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."EntityIdentifier") AND (AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."EntityType" IS NULL OR t."EntityType" ILIKE AsyncRequestAsyncRequestGetByCompanyUserAndEntityId."EntityType") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.AsyncRequest AS t WHERE t."Id" = AsyncRequestDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestGetAsyncRequestByEntityIdentifier("EntityIdentifier" bigint DEFAULT NULL)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.AsyncRequest AS t WHERE (AsyncRequestGetAsyncRequestByEntityIdentifier."EntityIdentifier" IS NULL OR t."EntityIdentifier" = AsyncRequestGetAsyncRequestByEntityIdentifier."EntityIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestGetAsyncRequestByEntityIdentifierWithoutAuditFields("EntityIdentifier" bigint DEFAULT NULL)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.AsyncRequest AS t WHERE (AsyncRequestGetAsyncRequestByEntityIdentifierWithoutAuditFields."EntityIdentifier" IS NULL OR t."EntityIdentifier" = AsyncRequestGetAsyncRequestByEntityIdentifierWithoutAuditFields."EntityIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestUpdate("Id" bigint DEFAULT NULL, "EntityIdentifier" bigint DEFAULT NULL, "EntityUniqueIdentifier" text DEFAULT NULL, "EntityType" text DEFAULT NULL, "ContentData" text DEFAULT NULL, "FeedbackData" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "State" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.AsyncRequest AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "EntityIdentifier" = AsyncRequestUpdate."EntityIdentifier",
           "EntityUniqueIdentifier" = AsyncRequestUpdate."EntityUniqueIdentifier",
           "EntityType" = AsyncRequestUpdate."EntityType",
           "ContentData" = AsyncRequestUpdate."ContentData",
           "FeedbackData" = AsyncRequestUpdate."FeedbackData",
           "UserCode" = AsyncRequestUpdate."UserCode",
           "CompanyCode" = AsyncRequestUpdate."CompanyCode",
           "State" = AsyncRequestUpdate."State",
           "AuditIsVisible" = AsyncRequestUpdate."AuditIsVisible",
           "VersionAuthor" = AsyncRequestUpdate."VersionAuthor",
           "VersionCompanyCode" = AsyncRequestUpdate."VersionCompanyCode",
           "VersionDate" = AsyncRequestUpdate."VersionDate",
           "VersionSubstitute" = AsyncRequestUpdate."VersionSubstitute",
           "VersionSubstituteRole" = AsyncRequestUpdate."VersionSubstituteRole",
           "VersionAppName" = AsyncRequestUpdate."VersionAppName",
           "VersionTransactionId" = AsyncRequestUpdate."VersionTransactionId"
     WHERE t."Id" = AsyncRequestUpdate."Id" AND t."VersionNumber" = AsyncRequestUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 AsyncRequest % version % was changed or deleted since it was read',
            AsyncRequestUpdate."Id", AsyncRequestUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- FolderArgument (FolderArgumentRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FolderArgumentDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY DELETE FROM dbo.FolderArgument AS t WHERE t."Id" = FolderArgumentDelete."Id" RETURNING t."Id";
END
$$;

CREATE FUNCTION dbo.FolderArgumentInsert("Name" text DEFAULT NULL, "Value" text DEFAULT NULL, "FolderId" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    newId bigint;
BEGIN
    INSERT INTO dbo.FolderArgument ("VersionNumber", "Name", "Value", "FolderId", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, FolderArgumentInsert."Name", FolderArgumentInsert."Value", FolderArgumentInsert."FolderId", FolderArgumentInsert."CreateAuthor", FolderArgumentInsert."CreateSubstitute", FolderArgumentInsert."CreateCompanyCode", FolderArgumentInsert."CreateSubstituteRole", FolderArgumentInsert."CreateAppName", FolderArgumentInsert."CreateTransactionId", FolderArgumentInsert."CreateDate")
    RETURNING "Id" INTO newId;
    RETURN newId;
END
$$;

CREATE FUNCTION dbo.FolderArgumentUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Value" text DEFAULT NULL, "FolderId" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FolderArgument AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = FolderArgumentUpdate."Name",
           "Value" = FolderArgumentUpdate."Value",
           "FolderId" = FolderArgumentUpdate."FolderId",
           "AuditIsVisible" = FolderArgumentUpdate."AuditIsVisible",
           "VersionAuthor" = FolderArgumentUpdate."VersionAuthor",
           "VersionCompanyCode" = FolderArgumentUpdate."VersionCompanyCode",
           "VersionDate" = FolderArgumentUpdate."VersionDate",
           "VersionSubstitute" = FolderArgumentUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FolderArgumentUpdate."VersionSubstituteRole",
           "VersionAppName" = FolderArgumentUpdate."VersionAppName",
           "VersionTransactionId" = FolderArgumentUpdate."VersionTransactionId"
     WHERE t."Id" = FolderArgumentUpdate."Id" AND t."VersionNumber" = FolderArgumentUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FolderArgument % version % was changed or deleted since it was read',
            FolderArgumentUpdate."Id", FolderArgumentUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Folder (FolderRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FolderDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY DELETE FROM dbo.Folder AS t WHERE t."Id" = FolderDelete."Id" RETURNING t."Id";
END
$$;

CREATE FUNCTION dbo.FolderInsert("Name" text DEFAULT NULL, "Label" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "FolderCode" text DEFAULT NULL, "FolderType" integer DEFAULT NULL, "Icon" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    newId bigint;
BEGIN
    INSERT INTO dbo.Folder ("VersionNumber", "Name", "Label", "ScreenCode", "FolderCode", "FolderType", "Icon", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, FolderInsert."Name", FolderInsert."Label", FolderInsert."ScreenCode", FolderInsert."FolderCode", FolderInsert."FolderType", FolderInsert."Icon", FolderInsert."CreateAuthor", FolderInsert."CreateSubstitute", FolderInsert."CreateCompanyCode", FolderInsert."CreateSubstituteRole", FolderInsert."CreateAppName", FolderInsert."CreateTransactionId", FolderInsert."CreateDate")
    RETURNING "Id" INTO newId;
    RETURN newId;
END
$$;

CREATE FUNCTION dbo.FolderUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Label" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "FolderCode" text DEFAULT NULL, "FolderType" integer DEFAULT NULL, "Icon" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Folder AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = FolderUpdate."Name",
           "Label" = FolderUpdate."Label",
           "ScreenCode" = FolderUpdate."ScreenCode",
           "FolderCode" = FolderUpdate."FolderCode",
           "FolderType" = FolderUpdate."FolderType",
           "Icon" = FolderUpdate."Icon",
           "AuditIsVisible" = FolderUpdate."AuditIsVisible",
           "VersionAuthor" = FolderUpdate."VersionAuthor",
           "VersionCompanyCode" = FolderUpdate."VersionCompanyCode",
           "VersionDate" = FolderUpdate."VersionDate",
           "VersionSubstitute" = FolderUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FolderUpdate."VersionSubstituteRole",
           "VersionAppName" = FolderUpdate."VersionAppName",
           "VersionTransactionId" = FolderUpdate."VersionTransactionId"
     WHERE t."Id" = FolderUpdate."Id" AND t."VersionNumber" = FolderUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Folder % version % was changed or deleted since it was read',
            FolderUpdate."Id", FolderUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Owner (OwnerRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.OwnerDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Owner AS t WHERE t."Id" = OwnerDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.OwnerUpdate("Id" bigint DEFAULT NULL, "Code" text DEFAULT NULL, "OwnerType" text DEFAULT NULL, "Description" text DEFAULT NULL, "HomePageAlertOwners" bigint DEFAULT NULL, "AlertGroupOwners" bigint DEFAULT NULL, "DocumentOwners" bigint DEFAULT NULL, "FenlalioReceiptReceiptOwners" bigint DEFAULT NULL, "FenlalioPackagePackageOwners" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Owner AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = OwnerUpdate."Code",
           "OwnerType" = OwnerUpdate."OwnerType",
           "Description" = OwnerUpdate."Description",
           "HomePageAlertOwners" = OwnerUpdate."HomePageAlertOwners",
           "AlertGroupOwners" = OwnerUpdate."AlertGroupOwners",
           "DocumentOwners" = OwnerUpdate."DocumentOwners",
           "FenlalioReceiptReceiptOwners" = OwnerUpdate."FenlalioReceiptReceiptOwners",
           "FenlalioPackagePackageOwners" = OwnerUpdate."FenlalioPackagePackageOwners",
           "AuditIsVisible" = OwnerUpdate."AuditIsVisible",
           "VersionAuthor" = OwnerUpdate."VersionAuthor",
           "VersionCompanyCode" = OwnerUpdate."VersionCompanyCode",
           "VersionDate" = OwnerUpdate."VersionDate",
           "VersionSubstitute" = OwnerUpdate."VersionSubstitute",
           "VersionSubstituteRole" = OwnerUpdate."VersionSubstituteRole",
           "VersionAppName" = OwnerUpdate."VersionAppName",
           "VersionTransactionId" = OwnerUpdate."VersionTransactionId"
     WHERE t."Id" = OwnerUpdate."Id" AND t."VersionNumber" = OwnerUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Owner % version % was changed or deleted since it was read',
            OwnerUpdate."Id", OwnerUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;


-- The reads that skipped at first because their parameters name no column or their rows carry joined
-- columns (written by hand): the parameter named after its entity (AsyncRequestUniqueIdentifier,
-- ContentItemCode, OwnerCode) is the entity's own identifier or code column; a starred object's class is
-- SourceClassName, its key Code and its name Label; a meta attribute's events are the MetaUserAction rows
-- that point at it.
CREATE FUNCTION dbo.AsyncRequestGetAsyncRequestByUniqueIdentifier("AsyncRequestUniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.AsyncRequest AS t
     WHERE t."EntityUniqueIdentifier" = AsyncRequestGetAsyncRequestByUniqueIdentifier."AsyncRequestUniqueIdentifier" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AsyncRequestGetAsyncRequestByUniqueIdentifierWithoutAuditFields("AsyncRequestUniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.AsyncRequest LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AsyncRequestGetAsyncRequestByUniqueIdentifier("AsyncRequestUniqueIdentifier");
$$;

CREATE FUNCTION dbo.ContentItemGetContentItemByCode("ContentItemCode" text DEFAULT NULL)
RETURNS SETOF dbo.ContentItem LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ContentItem AS t WHERE t."Code" = ContentItemGetContentItemByCode."ContentItemCode" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ContentItemGetContentItemByCodeWithoutAuditFields("ContentItemCode" text DEFAULT NULL)
RETURNS SETOF dbo.ContentItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ContentItemGetContentItemByCode("ContentItemCode");
$$;

CREATE FUNCTION dbo.OwnerGetOwnersByOwnerCode("OwnerCode" text DEFAULT NULL)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Owner AS t WHERE t."Code" = OwnerGetOwnersByOwnerCode."OwnerCode" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerGetOwnersByOwnerCodeWithoutAuditFields("OwnerCode" text DEFAULT NULL)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OwnerGetOwnersByOwnerCode("OwnerCode");
$$;

CREATE FUNCTION dbo.MetaUserActionGetMetaUserActionByCompanyCode("EventType" integer DEFAULT NULL, "CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MetaUserAction AS t
     WHERE t."CompanyCode" = MetaUserActionGetMetaUserActionByCompanyCode."CompanyCode"
       AND (MetaUserActionGetMetaUserActionByCompanyCode."EventType" IS NULL OR t."Event" = MetaUserActionGetMetaUserActionByCompanyCode."EventType")
     ORDER BY t."ActionOrder", t."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionGetMetaUserActionByCompanyCodeWithoutAuditFields("EventType" integer DEFAULT NULL, "CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserActionGetMetaUserActionByCompanyCode("EventType", "CompanyCode");
$$;

CREATE FUNCTION dbo.MetaUserAttributeGetMetaAttributeByCompanyCodeAndClassName("CompanyCode" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "Text" text, "Type" text, "LimitedValues" text, "IsMultiSelection" boolean, "IsRequired" boolean,
    "EventLevel" integer, "Event" integer, "EventTarget" text, "AssemblyLocation" text, "AssemblyMethod" text, "AssemblyClass" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Name", t."Text", t."Type", t."LimitedValues", coalesce(t."IsMultiSelection", false), coalesce(t."IsRequired", false),
           a."EventLevel", a."Event", a."EventTarget", a."AssemblyLocation", a."AssemblyMethod", a."AssemblyClass"
      FROM dbo.MetaUserAttribute AS t LEFT JOIN dbo.MetaUserAction AS a ON a."MetaUserAttribute" = t."Id"
     WHERE t."CompanyCode" = MetaUserAttributeGetMetaAttributeByCompanyCodeAndClassName."CompanyCode"
       AND t."ObjectClassName" = MetaUserAttributeGetMetaAttributeByCompanyCodeAndClassName."ObjectClassName"
       AND NOT coalesce(t."Deleted", false)
     ORDER BY t."Id", a."ActionOrder", a."Id";
$$;

CREATE FUNCTION dbo.StarredObjectStarredObjectSearch("ClassName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL)
RETURNS TABLE ("Code" text) LANGUAGE sql STABLE AS $$
    SELECT t."Code" FROM dbo.StarredObject AS t
     WHERE (StarredObjectStarredObjectSearch."ClassName" IS NULL OR t."SourceClassName" ILIKE StarredObjectStarredObjectSearch."ClassName")
       AND (StarredObjectStarredObjectSearch."CompanyCode" IS NULL OR t."CompanyCode" ILIKE StarredObjectStarredObjectSearch."CompanyCode")
       AND (StarredObjectStarredObjectSearch."UserCode" IS NULL OR t."UserCode" ILIKE StarredObjectStarredObjectSearch."UserCode")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.StarredObjectLastStarredObjects("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("ClassName" text, "Id" text, "Name" text) LANGUAGE sql STABLE AS $$
    SELECT t."SourceClassName", t."Code", t."Label" FROM dbo.StarredObject AS t
     WHERE (StarredObjectLastStarredObjects."CompanyCode" IS NULL OR t."CompanyCode" = StarredObjectLastStarredObjects."CompanyCode")
       AND (StarredObjectLastStarredObjects."UserCode" IS NULL OR t."UserCode" = StarredObjectLastStarredObjects."UserCode")
     ORDER BY t."Id" DESC
    OFFSET GREATEST(coalesce(StarredObjectLastStarredObjects."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(StarredObjectLastStarredObjects."EndIdx", 9223372036854775807) - coalesce(StarredObjectLastStarredObjects."StartIdx", 1) + 1);
$$;

-- Whether the user starred the opportunity / the procedure of a dossier (a StarredObject of that class
-- whose code is the dossier's unique identifier).
CREATE FUNCTION dbo.StarredObjectGetOpportunityStarredObjectByDossierUniqueIdentifier("DossierUniqueIdentifier" text DEFAULT NULL,
    "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL)
RETURNS TABLE ("IsStarred" boolean) LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM dbo.StarredObject AS t
                    WHERE t."Code" = StarredObjectGetOpportunityStarredObjectByDossierUniqueIdentifier."DossierUniqueIdentifier"
                      AND t."SourceClassName" ILIKE '%Opportunit%'
                      AND t."CompanyCode" = StarredObjectGetOpportunityStarredObjectByDossierUniqueIdentifier."CompanyCode"
                      AND t."UserCode" = StarredObjectGetOpportunityStarredObjectByDossierUniqueIdentifier."UserCode");
$$;

CREATE FUNCTION dbo.StarredObjectGetProcedureStarredObjectByDossierUniqueIdentifier("DossierUniqueIdentifier" text DEFAULT NULL,
    "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL)
RETURNS TABLE ("IsStarred" boolean) LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM dbo.StarredObject AS t
                    WHERE t."Code" = StarredObjectGetProcedureStarredObjectByDossierUniqueIdentifier."DossierUniqueIdentifier"
                      AND t."SourceClassName" ILIKE '%Procedure%'
                      AND t."CompanyCode" = StarredObjectGetProcedureStarredObjectByDossierUniqueIdentifier."CompanyCode"
                      AND t."UserCode" = StarredObjectGetProcedureStarredObjectByDossierUniqueIdentifier."UserCode");
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.GlobalViewDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.GlobalView AS t WHERE t."Id" = GlobalViewDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.GlobalViewGetById("Id" bigint)
RETURNS SETOF dbo.GlobalView LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.GlobalView AS t WHERE t."Id" = GlobalViewGetById."Id";
$$;

CREATE FUNCTION dbo.GlobalViewGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.GlobalView LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.GlobalView AS t WHERE t."Id" = GlobalViewGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.GlobalViewInsert("ObjectType" integer DEFAULT NULL, "ObjectId" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ObjectVersion" integer DEFAULT NULL, "ViewDateTime" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.GlobalView ("VersionNumber", "ObjectType", "ObjectId", "CompanyCode", "UserCode", "ObjectVersion", "ViewDateTime", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, GlobalViewInsert."ObjectType", GlobalViewInsert."ObjectId", GlobalViewInsert."CompanyCode", GlobalViewInsert."UserCode", GlobalViewInsert."ObjectVersion", GlobalViewInsert."ViewDateTime", GlobalViewInsert."CreateAuthor", GlobalViewInsert."CreateSubstitute", GlobalViewInsert."CreateCompanyCode", GlobalViewInsert."CreateSubstituteRole", GlobalViewInsert."CreateAppName", GlobalViewInsert."CreateTransactionId", GlobalViewInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.GlobalViewUpdate("Id" bigint DEFAULT NULL, "ObjectType" integer DEFAULT NULL, "ObjectId" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ObjectVersion" integer DEFAULT NULL, "ViewDateTime" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.GlobalView AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ObjectType" = GlobalViewUpdate."ObjectType",
           "ObjectId" = GlobalViewUpdate."ObjectId",
           "CompanyCode" = GlobalViewUpdate."CompanyCode",
           "UserCode" = GlobalViewUpdate."UserCode",
           "ObjectVersion" = GlobalViewUpdate."ObjectVersion",
           "ViewDateTime" = GlobalViewUpdate."ViewDateTime",
           "AuditIsVisible" = GlobalViewUpdate."AuditIsVisible",
           "VersionAuthor" = GlobalViewUpdate."VersionAuthor",
           "VersionCompanyCode" = GlobalViewUpdate."VersionCompanyCode",
           "VersionDate" = GlobalViewUpdate."VersionDate",
           "VersionSubstitute" = GlobalViewUpdate."VersionSubstitute",
           "VersionSubstituteRole" = GlobalViewUpdate."VersionSubstituteRole",
           "VersionAppName" = GlobalViewUpdate."VersionAppName",
           "VersionTransactionId" = GlobalViewUpdate."VersionTransactionId"
     WHERE t."Id" = GlobalViewUpdate."Id" AND t."VersionNumber" = GlobalViewUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 GlobalView % version % was changed or deleted since it was read',
            GlobalViewUpdate."Id", GlobalViewUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MetaObjectContextGetById("Id" bigint)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaObjectContext AS t WHERE t."Id" = MetaObjectContextGetById."Id";
$$;

CREATE FUNCTION dbo.MetaObjectContextGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaObjectContext AS t WHERE t."Id" = MetaObjectContextGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionByPlatformResourceMetaActionMetaAction("PlatformResourceMetaActionId" bigint)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAction AS t WHERE t."PlatformResourceMetaActionMetaAction" = MetaUserActionByPlatformResourceMetaActionMetaAction."PlatformResourceMetaActionId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionByPlatformResourceMetaActionMetaActionWithoutAuditFields("PlatformResourceMetaActionId" bigint)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAction AS t WHERE t."PlatformResourceMetaActionMetaAction" = MetaUserActionByPlatformResourceMetaActionMetaActionWithoutAuditFields."PlatformResourceMetaActionId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MetaUserAction AS t WHERE t."Id" = MetaUserActionDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionGetById("Id" bigint)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAction AS t WHERE t."Id" = MetaUserActionGetById."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MetaUserAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaUserAction AS t WHERE t."Id" = MetaUserActionGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MetaUserActionInsert("Event" integer DEFAULT NULL, "EventLevel" integer DEFAULT NULL, "ActionOrder" integer DEFAULT NULL, "MetaUserAttribute" bigint DEFAULT NULL, "MVCViewName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "MVCViewActionName" text DEFAULT NULL, "EventTarget" text DEFAULT NULL, "AssemblyLocation" text DEFAULT NULL, "AssemblyClass" text DEFAULT NULL, "AssemblyMethod" text DEFAULT NULL, "PlatformResourceMetaActionMetaAction" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MetaUserAction ("VersionNumber", "Event", "EventLevel", "ActionOrder", "MetaUserAttribute", "MVCViewName", "CompanyCode", "MVCViewActionName", "EventTarget", "AssemblyLocation", "AssemblyClass", "AssemblyMethod", "PlatformResourceMetaActionMetaAction", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MetaUserActionInsert."Event", MetaUserActionInsert."EventLevel", MetaUserActionInsert."ActionOrder", MetaUserActionInsert."MetaUserAttribute", MetaUserActionInsert."MVCViewName", MetaUserActionInsert."CompanyCode", MetaUserActionInsert."MVCViewActionName", MetaUserActionInsert."EventTarget", MetaUserActionInsert."AssemblyLocation", MetaUserActionInsert."AssemblyClass", MetaUserActionInsert."AssemblyMethod", MetaUserActionInsert."PlatformResourceMetaActionMetaAction", MetaUserActionInsert."CreateAuthor", MetaUserActionInsert."CreateSubstitute", MetaUserActionInsert."CreateCompanyCode", MetaUserActionInsert."CreateSubstituteRole", MetaUserActionInsert."CreateAppName", MetaUserActionInsert."CreateTransactionId", MetaUserActionInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MetaUserActionUpdate("Id" bigint DEFAULT NULL, "Event" integer DEFAULT NULL, "EventLevel" integer DEFAULT NULL, "ActionOrder" integer DEFAULT NULL, "MetaUserAttribute" bigint DEFAULT NULL, "MVCViewName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "MVCViewActionName" text DEFAULT NULL, "EventTarget" text DEFAULT NULL, "AssemblyLocation" text DEFAULT NULL, "AssemblyClass" text DEFAULT NULL, "AssemblyMethod" text DEFAULT NULL, "PlatformResourceMetaActionMetaAction" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MetaUserAction AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Event" = MetaUserActionUpdate."Event",
           "EventLevel" = MetaUserActionUpdate."EventLevel",
           "ActionOrder" = MetaUserActionUpdate."ActionOrder",
           "MetaUserAttribute" = MetaUserActionUpdate."MetaUserAttribute",
           "MVCViewName" = MetaUserActionUpdate."MVCViewName",
           "CompanyCode" = MetaUserActionUpdate."CompanyCode",
           "MVCViewActionName" = MetaUserActionUpdate."MVCViewActionName",
           "EventTarget" = MetaUserActionUpdate."EventTarget",
           "AssemblyLocation" = MetaUserActionUpdate."AssemblyLocation",
           "AssemblyClass" = MetaUserActionUpdate."AssemblyClass",
           "AssemblyMethod" = MetaUserActionUpdate."AssemblyMethod",
           "PlatformResourceMetaActionMetaAction" = MetaUserActionUpdate."PlatformResourceMetaActionMetaAction",
           "AuditIsVisible" = MetaUserActionUpdate."AuditIsVisible",
           "VersionAuthor" = MetaUserActionUpdate."VersionAuthor",
           "VersionCompanyCode" = MetaUserActionUpdate."VersionCompanyCode",
           "VersionDate" = MetaUserActionUpdate."VersionDate",
           "VersionSubstitute" = MetaUserActionUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MetaUserActionUpdate."VersionSubstituteRole",
           "VersionAppName" = MetaUserActionUpdate."VersionAppName",
           "VersionTransactionId" = MetaUserActionUpdate."VersionTransactionId"
     WHERE t."Id" = MetaUserActionUpdate."Id" AND t."VersionNumber" = MetaUserActionUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MetaUserAction % version % was changed or deleted since it was read',
            MetaUserActionUpdate."Id", MetaUserActionUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.PageIdentificationGetById("Id" bigint)
RETURNS SETOF dbo.PageIdentification LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageIdentification AS t WHERE t."Id" = PageIdentificationGetById."Id";
$$;

CREATE FUNCTION dbo.PageIdentificationGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PageIdentification LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageIdentification AS t WHERE t."Id" = PageIdentificationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.StarredObjectGetById("Id" bigint)
RETURNS SETOF dbo.StarredObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StarredObject AS t WHERE t."Id" = StarredObjectGetById."Id";
$$;

CREATE FUNCTION dbo.StarredObjectGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.StarredObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StarredObject AS t WHERE t."Id" = StarredObjectGetByIdWithoutAuditFields."Id";
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.CounterTypeMappingGetById("Id" bigint)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CounterTypeMapping AS t WHERE t."Id" = CounterTypeMappingGetById."Id";
$$;

CREATE FUNCTION dbo.CounterTypeMappingGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CounterTypeMapping LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CounterTypeMapping AS t WHERE t."Id" = CounterTypeMappingGetByIdWithoutAuditFields."Id";
$$;

-- Second pass: the other reads and writes of Common's operations. DeleteStarredObject removes the user's
-- star on an object (ClassName is the row's "SourceClassName") and answers the removed rows.
CREATE FUNCTION dbo.StarredObjectDeleteStarredObject("ClassName" text DEFAULT NULL, "Code" text DEFAULT NULL,
    "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL)
RETURNS SETOF dbo.StarredObject LANGUAGE sql AS $$
    DELETE FROM dbo.StarredObject AS t
     WHERE t."SourceClassName" = StarredObjectDeleteStarredObject."ClassName" AND t."Code" = StarredObjectDeleteStarredObject."Code"
       AND t."CompanyCode" = StarredObjectDeleteStarredObject."CompanyCode" AND t."UserCode" = StarredObjectDeleteStarredObject."UserCode"
    RETURNING t.*;
$$;

-- A company's (a user's) counters of the given types (all types when none is given), and how many of the
-- given types have no counter updated within the last UpdateIntervalInMinutes (NrCountersToUpdate).
CREATE FUNCTION dbo.CompanyCounterGetCompanyCounters("CompanyCode" text DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyCounter AS t WHERE t."CompanyCode" = CompanyCounterGetCompanyCounters."CompanyCode"
       AND (CompanyCounterGetCompanyCounters."CounterTypes" IS NULL OR t."CounterType" = ANY(CompanyCounterGetCompanyCounters."CounterTypes")) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyCounterGetCompanyCountersWithoutAuditFields("CompanyCode" text DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS SETOF dbo.CompanyCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyCounterGetCompanyCounters("CompanyCode" := CompanyCounterGetCompanyCountersWithoutAuditFields."CompanyCode",
        "CounterTypes" := CompanyCounterGetCompanyCountersWithoutAuditFields."CounterTypes");
$$;

CREATE FUNCTION dbo.CompanyCounterGetCompanyCountersToBeUpdated("CompanyCode" text DEFAULT NULL, "UpdateIntervalInMinutes" integer DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS TABLE ("NrCountersToUpdate" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer
      FROM (SELECT DISTINCT c."CounterType" FROM dbo.CompanyCounter AS c WHERE c."CompanyCode" = CompanyCounterGetCompanyCountersToBeUpdated."CompanyCode"
               AND CompanyCounterGetCompanyCountersToBeUpdated."CounterTypes" IS NULL
            UNION SELECT unnest(CompanyCounterGetCompanyCountersToBeUpdated."CounterTypes")) AS types ("CounterType")
     WHERE NOT EXISTS (SELECT 1 FROM dbo.CompanyCounter AS t WHERE t."CompanyCode" = CompanyCounterGetCompanyCountersToBeUpdated."CompanyCode"
                          AND t."CounterType" = types."CounterType"
                          AND t."LastUpdateDate" >= now() AT TIME ZONE 'UTC' - make_interval(mins => coalesce(CompanyCounterGetCompanyCountersToBeUpdated."UpdateIntervalInMinutes", 0)));
$$;

CREATE FUNCTION dbo.UserCounterGetUserCounters("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.UserCounter AS t WHERE t."UserCode" = UserCounterGetUserCounters."UserCode" AND t."CompanyCode" = UserCounterGetUserCounters."CompanyCode"
       AND (UserCounterGetUserCounters."CounterTypes" IS NULL OR t."CounterType" = ANY(UserCounterGetUserCounters."CounterTypes")) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.UserCounterGetUserCountersWithoutAuditFields("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS SETOF dbo.UserCounter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.UserCounterGetUserCounters("UserCode" := UserCounterGetUserCountersWithoutAuditFields."UserCode",
        "CompanyCode" := UserCounterGetUserCountersWithoutAuditFields."CompanyCode", "CounterTypes" := UserCounterGetUserCountersWithoutAuditFields."CounterTypes");
$$;

CREATE FUNCTION dbo.UserCounterGetUserCountersToBeUpdated("UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UpdateIntervalInMinutes" integer DEFAULT NULL, "CounterTypes" integer[] DEFAULT NULL)
RETURNS TABLE ("NrCountersToUpdate" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer
      FROM (SELECT DISTINCT c."CounterType" FROM dbo.UserCounter AS c WHERE c."UserCode" = UserCounterGetUserCountersToBeUpdated."UserCode"
               AND c."CompanyCode" = UserCounterGetUserCountersToBeUpdated."CompanyCode" AND UserCounterGetUserCountersToBeUpdated."CounterTypes" IS NULL
            UNION SELECT unnest(UserCounterGetUserCountersToBeUpdated."CounterTypes")) AS types ("CounterType")
     WHERE NOT EXISTS (SELECT 1 FROM dbo.UserCounter AS t WHERE t."UserCode" = UserCounterGetUserCountersToBeUpdated."UserCode"
                          AND t."CompanyCode" = UserCounterGetUserCountersToBeUpdated."CompanyCode" AND t."CounterType" = types."CounterType"
                          AND t."LastUpdateDate" >= now() AT TIME ZONE 'UTC' - make_interval(mins => coalesce(UserCounterGetUserCountersToBeUpdated."UpdateIntervalInMinutes", 0)));
$$;

-- Meta object contexts by ids, their activation state set in bulk, and their removal (the rows are marked
-- "Deleted", as the row's column says, and answered).
CREATE FUNCTION dbo.MetaObjectContextGetByIds("MetaObjectContextIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaObjectContext AS t WHERE t."Id" = ANY(MetaObjectContextGetByIds."MetaObjectContextIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaObjectContextGetByIdsWithoutAuditFields("MetaObjectContextIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MetaObjectContext AS t WHERE t."Id" = ANY(MetaObjectContextGetByIdsWithoutAuditFields."MetaObjectContextIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MetaObjectContextBulkUpdateActivationState("MetaObjectContextIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql AS $$
    UPDATE dbo.MetaObjectContext AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = MetaObjectContextBulkUpdateActivationState."ActivationState", "AuditIsVisible" = MetaObjectContextBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = MetaObjectContextBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = MetaObjectContextBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = MetaObjectContextBulkUpdateActivationState."VersionDate", "VersionSubstitute" = MetaObjectContextBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = MetaObjectContextBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = MetaObjectContextBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = MetaObjectContextBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(MetaObjectContextBulkUpdateActivationState."MetaObjectContextIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.MetaObjectContextMetaObjectContextDelete("IdsToDelete" bigint[] DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.MetaObjectContext LANGUAGE sql AS $$
    UPDATE dbo.MetaObjectContext AS t SET "VersionNumber" = t."VersionNumber" + 1, "Deleted" = true, "AuditIsVisible" = MetaObjectContextMetaObjectContextDelete."AuditIsVisible", "VersionAuthor" = MetaObjectContextMetaObjectContextDelete."VersionAuthor", "VersionCompanyCode" = MetaObjectContextMetaObjectContextDelete."VersionCompanyCode", "VersionDate" = MetaObjectContextMetaObjectContextDelete."VersionDate", "VersionSubstitute" = MetaObjectContextMetaObjectContextDelete."VersionSubstitute", "VersionSubstituteRole" = MetaObjectContextMetaObjectContextDelete."VersionSubstituteRole", "VersionAppName" = MetaObjectContextMetaObjectContextDelete."VersionAppName", "VersionTransactionId" = MetaObjectContextMetaObjectContextDelete."VersionTransactionId"
     WHERE t."Id" = ANY(MetaObjectContextMetaObjectContextDelete."IdsToDelete")
    RETURNING t.*;
$$;

-- The views of objects of a type by a user of a company (of the given objects; all when none is given),
-- each with its row's version.
CREATE FUNCTION dbo.GlobalViewGlobalViewListSearch("ObjectType" integer DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ObjectIds" bigint[] DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "ObjectId" bigint, "ObjectVersion" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."ObjectId", t."VersionNumber" FROM dbo.GlobalView AS t
     WHERE t."ObjectType" = GlobalViewGlobalViewListSearch."ObjectType" AND t."CompanyCode" = GlobalViewGlobalViewListSearch."CompanyCode"
       AND t."UserCode" = GlobalViewGlobalViewListSearch."UserCode"
       AND (GlobalViewGlobalViewListSearch."ObjectIds" IS NULL OR t."ObjectId" = ANY(GlobalViewGlobalViewListSearch."ObjectIds"))
     ORDER BY t."Id";
$$;

-- The user attributes of a company's meta object contexts for a class (not deleted), each with its
-- actions and the context's page identifications.
CREATE FUNCTION dbo.MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName("CompanyCode" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "Key" text, "Type" text, "Deleted" boolean, "Text" text, "LimitedValues" text,
    "IsMultiSelection" boolean, "IsRequired" boolean, "EventLevel" integer, "Event" integer, "EventTarget" text,
    "AssemblyLocation" text, "AssemblyMethod" text, "AssemblyClass" text, "MetaObjectContextId" bigint, "MetaObjectContextName" text,
    "MetaObjectContextFieldName" text, "MetaObjectContextValue" text, "MetaObjectContextOption" integer, "PageIdentificationId" bigint,
    "PageIdentificationName" text, "PageIdentificationDescription" text, "PageIdentificationPageId" text) LANGUAGE sql STABLE AS $$
    SELECT a."Id", a."Name", a."Key", a."Type", coalesce(a."Deleted", false), a."Text", a."LimitedValues",
           coalesce(a."IsMultiSelection", false), coalesce(a."IsRequired", false), u."EventLevel", u."Event", u."EventTarget",
           u."AssemblyLocation", u."AssemblyMethod", u."AssemblyClass", c."Id", c."Name",
           c."FieldName", c."Value", c."MetaObjectContextOption", p."Id",
           p."Name", p."Description", p."PageId"
      FROM dbo.MetaObjectContext AS c
      JOIN dbo.MetaUserAttribute AS a ON a."MetaObjectContextMetaUserAttribute" = c."Id"
      LEFT JOIN dbo.MetaUserAction AS u ON u."MetaUserAttribute" = a."Id"
      LEFT JOIN dbo.PageIdentification AS p ON p."MetaObjectContextPageIdentification" = c."Id"
     WHERE c."CompanyCode" = MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName."CompanyCode"
       AND c."ObjectClassName" = MetaObjectContextGetMetaObjectContextByCompanyCodeAndClassName."ObjectClassName"
       AND NOT coalesce(c."Deleted", false)
     ORDER BY c."Id", a."Id", u."Id", p."Id";
$$;

-- The searches of meta object contexts (not deleted) by company, name, class, field, creation day and state;
-- _1 without free text, _2 with AllWords2Search (read by dbo.FullTextSearchText) found in the name, class or field name.
-- OrderParam is MetaObjectContextSearchOrderParamEnum's value (the _CZ_ orders sort as the plain ones), then Id;
-- rows StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.MetaObjectContextMetaObjectContextSearch_1("CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "FieldName" text DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL, "State" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "FieldName" text, "ObjectClassName" text, "CreationDate" timestamp, "ActivationState" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Name", t."FieldName", t."ObjectClassName", t."CreateDate", t."ActivationState" FROM dbo.MetaObjectContext AS t
     WHERE NOT coalesce(t."Deleted", false) AND (MetaObjectContextMetaObjectContextSearch_1."CompanyCode" IS NULL OR t."CompanyCode" = MetaObjectContextMetaObjectContextSearch_1."CompanyCode") AND (MetaObjectContextMetaObjectContextSearch_1."Name" IS NULL OR t."Name" ILIKE MetaObjectContextMetaObjectContextSearch_1."Name")
       AND (MetaObjectContextMetaObjectContextSearch_1."ObjectClassName" IS NULL OR t."ObjectClassName" ILIKE MetaObjectContextMetaObjectContextSearch_1."ObjectClassName") AND (MetaObjectContextMetaObjectContextSearch_1."FieldName" IS NULL OR t."FieldName" ILIKE MetaObjectContextMetaObjectContextSearch_1."FieldName")
       AND (MetaObjectContextMetaObjectContextSearch_1."CreateDate" IS NULL OR t."CreateDate"::date = MetaObjectContextMetaObjectContextSearch_1."CreateDate"::date) AND (MetaObjectContextMetaObjectContextSearch_1."State" IS NULL OR t."ActivationState" = MetaObjectContextMetaObjectContextSearch_1."State")
     ORDER BY CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 0 THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 1 THEN t."Name" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" IN (2, 4) THEN t."FieldName" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" IN (3, 5) THEN t."FieldName" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 6 THEN t."ObjectClassName" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 7 THEN t."ObjectClassName" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 8 THEN t."CreateDate" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 9 THEN t."CreateDate" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_1."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(MetaObjectContextMetaObjectContextSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(MetaObjectContextMetaObjectContextSearch_1."EndIdx", 9223372036854775807) - coalesce(MetaObjectContextMetaObjectContextSearch_1."StartIdx", 1) + 1);
$$;
CREATE FUNCTION dbo.MetaObjectContextMetaObjectContextSearch_2("CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "ObjectClassName" text DEFAULT NULL, "FieldName" text DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL, "State" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "FieldName" text, "ObjectClassName" text, "CreationDate" timestamp, "ActivationState" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Name", t."FieldName", t."ObjectClassName", t."CreateDate", t."ActivationState" FROM dbo.MetaObjectContext AS t
     WHERE NOT coalesce(t."Deleted", false) AND (MetaObjectContextMetaObjectContextSearch_2."CompanyCode" IS NULL OR t."CompanyCode" = MetaObjectContextMetaObjectContextSearch_2."CompanyCode") AND (MetaObjectContextMetaObjectContextSearch_2."Name" IS NULL OR t."Name" ILIKE MetaObjectContextMetaObjectContextSearch_2."Name")
       AND (MetaObjectContextMetaObjectContextSearch_2."ObjectClassName" IS NULL OR t."ObjectClassName" ILIKE MetaObjectContextMetaObjectContextSearch_2."ObjectClassName") AND (MetaObjectContextMetaObjectContextSearch_2."FieldName" IS NULL OR t."FieldName" ILIKE MetaObjectContextMetaObjectContextSearch_2."FieldName")
       AND (MetaObjectContextMetaObjectContextSearch_2."CreateDate" IS NULL OR t."CreateDate"::date = MetaObjectContextMetaObjectContextSearch_2."CreateDate"::date) AND (MetaObjectContextMetaObjectContextSearch_2."State" IS NULL OR t."ActivationState" = MetaObjectContextMetaObjectContextSearch_2."State")
       AND (MetaObjectContextMetaObjectContextSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(MetaObjectContextMetaObjectContextSearch_2."AllWords2Search") || '%' OR t."ObjectClassName" ILIKE '%' || dbo.FullTextSearchText(MetaObjectContextMetaObjectContextSearch_2."AllWords2Search") || '%' OR t."FieldName" ILIKE '%' || dbo.FullTextSearchText(MetaObjectContextMetaObjectContextSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 0 THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 1 THEN t."Name" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" IN (2, 4) THEN t."FieldName" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" IN (3, 5) THEN t."FieldName" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 6 THEN t."ObjectClassName" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 7 THEN t."ObjectClassName" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 8 THEN t."CreateDate" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 9 THEN t."CreateDate" END DESC NULLS LAST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN MetaObjectContextMetaObjectContextSearch_2."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(MetaObjectContextMetaObjectContextSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(MetaObjectContextMetaObjectContextSearch_2."EndIdx", 9223372036854775807) - coalesce(MetaObjectContextMetaObjectContextSearch_2."StartIdx", 1) + 1);
$$;

-- ValidationMessageObject (Common's CUDValidationMessageObject, ValidationMessageObjectGetById/GetAll): the first commit's repository maps no stored column (ValidationMessageObjectRepositoryGenerated's
-- AddCommonParameters adds none, and the entity reads none back), while its callers' Persist expects the
-- created entity back with its Id. Plainest form: a row with its id, version and audit fields. The update
-- gets no Id (only the audit fields and the version it read), so it changes nothing and answers the next
-- version; the delete gets no parameter at all, so no function can tell which row to remove (none here).
CREATE TABLE dbo.ValidationMessageObject (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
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

CREATE FUNCTION dbo.ValidationMessageObjectInsert("CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL,
    "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL,
    "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ValidationMessageObject ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, $1, $2, $3, $4, $5, $6, $7)
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ValidationMessageObjectUpdate("AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL,
    "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL,
    "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL,
    "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE sql AS $$
    SELECT $9 + 1;
$$;

CREATE FUNCTION dbo.ValidationMessageObjectGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ValidationMessageObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ValidationMessageObject AS t WHERE t."Id" = ValidationMessageObjectGetById."Id";
$$;

CREATE FUNCTION dbo.ValidationMessageObjectGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ValidationMessageObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ValidationMessageObject AS t WHERE t."Id" = ValidationMessageObjectGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ValidationMessageObjectGetAll()
RETURNS SETOF dbo.ValidationMessageObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ValidationMessageObject AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ValidationMessageObjectGetAllWithoutAuditFields()
RETURNS SETOF dbo.ValidationMessageObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ValidationMessageObject AS t ORDER BY t."Id";
$$;
