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
