-- Fenlalio.CommonLibrary.Entities (009), module Alerts, entity AlertGroup: its table and the
-- procedures that CUDAlertGroup (insert) and AlertGroupSearch call through
-- AlertGroupRepositoryGenerated / EntityRepository<T>, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repository's, columns the
-- ones BaseEntity.Fill, AlertGroupGenerated.FillInternal and AlertGroupSearchQueryResultSet.Fill read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.AlertGroup (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "UniqueIdentifier" text,
    "Name" text,
    "Code" text,
    "Description" text,
    "Active" boolean,
    "SendMail" boolean,
    "SendSms" boolean,
    "SendHomePage" boolean,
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
CREATE FUNCTION dbo.AlertGroupInsert("Name" text, "Code" text, "Description" text, "Active" boolean,
    "SendMail" boolean, "SendSms" boolean, "SendHomePage" boolean, "UniqueIdentifier" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.AlertGroup ("VersionNumber", "UniqueIdentifier", "Name", "Code", "Description", "Active",
        "SendMail", "SendSms", "SendHomePage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "UniqueIdentifier", "Name", "Code", "Description", "Active",
        "SendMail", "SendSms", "SendHomePage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The row of AlertGroupAlertGroupSearch_1 (AlertGroupSearchQueryResultSet).
CREATE TYPE dbo.AlertGroupSearchRow AS ("UniqueIdentifier" text, "Name" text, "Active" boolean);

-- Search without free text (AllWords2Search is null): every filter given narrows the rows (text
-- filters with LIKE, so the repository's %...% jokers work); OwnerCode/OwnerType keep the groups
-- that have such an owner in dbo.Owner (the Common module's Owner table, AlertGroupOwners = group Id),
-- which is read only when one of them is given. OrderParam is AlertGroupSearchOrderParamEnum's value
-- (the _CZ_ orders sort as the plain ones); rows StartIdx..EndIdx (1-based) of that order come back.
CREATE FUNCTION dbo.AlertGroupAlertGroupSearch_1("UniqueIdentifier" text, "Name" text, "OwnerCode" text,
    "OwnerType" text, "Active" boolean, "CreateDateFrom" timestamp, "CreateDateTo" timestamp,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS SETOF dbo.AlertGroupSearchRow LANGUAGE plpgsql STABLE AS $$
DECLARE
    owned bigint[];
    o integer := AlertGroupAlertGroupSearch_1."OrderParam";
BEGIN
    IF AlertGroupAlertGroupSearch_1."OwnerCode" IS NOT NULL OR AlertGroupAlertGroupSearch_1."OwnerType" IS NOT NULL THEN
        SELECT coalesce(array_agg(w."AlertGroupOwners"), '{}') INTO owned FROM dbo.Owner AS w
         WHERE (AlertGroupAlertGroupSearch_1."OwnerCode" IS NULL OR w."Code" LIKE AlertGroupAlertGroupSearch_1."OwnerCode")
           AND (AlertGroupAlertGroupSearch_1."OwnerType" IS NULL OR w."OwnerType" LIKE AlertGroupAlertGroupSearch_1."OwnerType");
    END IF;
    RETURN QUERY
    SELECT s."UniqueIdentifier", s."Name", s."Active" FROM (
        SELECT g."UniqueIdentifier", g."Name", g."Active", row_number() OVER (ORDER BY
                   CASE WHEN o = 0 THEN g."UniqueIdentifier" END ASC,
                   CASE WHEN o = 1 THEN g."UniqueIdentifier" END DESC,
                   CASE WHEN o IN (2, 4) THEN g."Name" END ASC,
                   CASE WHEN o IN (3, 5) THEN g."Name" END DESC,
                   CASE WHEN o = 6 THEN g."Active" END ASC,
                   CASE WHEN o = 7 THEN g."Active" END DESC,
                   CASE WHEN o = 8 THEN coalesce(g."VersionDate", g."CreateDate") END ASC,
                   CASE WHEN o = 9 THEN coalesce(g."VersionDate", g."CreateDate") END DESC,
                   g."Id") AS rn
          FROM dbo.AlertGroup AS g
         WHERE (AlertGroupAlertGroupSearch_1."UniqueIdentifier" IS NULL OR g."UniqueIdentifier" LIKE AlertGroupAlertGroupSearch_1."UniqueIdentifier")
           AND (AlertGroupAlertGroupSearch_1."Name" IS NULL OR g."Name" LIKE AlertGroupAlertGroupSearch_1."Name")
           AND (AlertGroupAlertGroupSearch_1."Active" IS NULL OR g."Active" = AlertGroupAlertGroupSearch_1."Active")
           AND (AlertGroupAlertGroupSearch_1."CreateDateFrom" IS NULL OR g."CreateDate" >= AlertGroupAlertGroupSearch_1."CreateDateFrom")
           AND (AlertGroupAlertGroupSearch_1."CreateDateTo" IS NULL OR g."CreateDate" <= AlertGroupAlertGroupSearch_1."CreateDateTo")
           AND (owned IS NULL OR g."Id" = ANY (owned))) AS s
     WHERE s.rn BETWEEN AlertGroupAlertGroupSearch_1."StartIdx" AND AlertGroupAlertGroupSearch_1."EndIdx"
     ORDER BY s.rn;
END
$$;
