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

-- SystemObjectSearch: the objects whose name is like QuickSearchText (the repository may put its %
-- jokers around it); a null text keeps every object.
CREATE FUNCTION dbo.SystemObjectSystemObjectSearch("QuickSearchText" text)
RETURNS SETOF dbo.SystemObject LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SystemObject AS t
     WHERE SystemObjectSystemObjectSearch."QuickSearchText" IS NULL OR t."Name" LIKE SystemObjectSystemObjectSearch."QuickSearchText"
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SystemObjectSystemObjectSearchWithoutAuditFields("QuickSearchText" text)
RETURNS SETOF dbo.SystemObjectWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "Name", "ShowInManagement", "ShowInGlobal", "SentenceCode"
      FROM dbo.SystemObjectSystemObjectSearch(SystemObjectSystemObjectSearchWithoutAuditFields."QuickSearchText");
$$;

-- The row of GetSystemObjectsThatAreVisibleIn (GetSystemObjectsThatAreVisibleInQueryResultSet).
CREATE TYPE dbo.GetSystemObjectsThatAreVisibleInRow AS ("Name" text, "SentenceCode" text);

-- The objects shown in the global search (InGlobal) and/or in the management console (InManagement);
-- a null flag does not filter.
CREATE FUNCTION dbo.SystemObjectGetSystemObjectsThatAreVisibleIn("InGlobal" boolean, "InManagement" boolean)
RETURNS SETOF dbo.GetSystemObjectsThatAreVisibleInRow LANGUAGE sql STABLE AS $$
    SELECT t."Name", t."SentenceCode" FROM dbo.SystemObject AS t
     WHERE (SystemObjectGetSystemObjectsThatAreVisibleIn."InGlobal" IS NULL OR t."ShowInGlobal" = SystemObjectGetSystemObjectsThatAreVisibleIn."InGlobal")
       AND (SystemObjectGetSystemObjectsThatAreVisibleIn."InManagement" IS NULL OR t."ShowInManagement" = SystemObjectGetSystemObjectsThatAreVisibleIn."InManagement")
     ORDER BY t."Id";
$$;
