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

-- Entities HomePageAlert and HomePageAlertDismiss: their tables and the inserts of CUDHomePageAlert and
-- CUDHomePageAlertDismiss (HomePageAlertRepositoryGenerated, HomePageAlertDismissRepositoryGenerated).
-- A dismissal names its alert in "HomePageAlert" (the alert's Id).
CREATE TABLE dbo.HomePageAlert (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Owner" text,
    "Body" text,
    "Title" text,
    "HasTranslatorPlaceHolders" boolean,
    "When" timestamp,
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

CREATE FUNCTION dbo.HomePageAlertInsert("Owner" text, "Body" text, "Title" text, "HasTranslatorPlaceHolders" boolean,
    "When" timestamp, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.HomePageAlert ("VersionNumber", "Owner", "Body", "Title", "HasTranslatorPlaceHolders", "When",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Owner", "Body", "Title", "HasTranslatorPlaceHolders", "When",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE TABLE dbo.HomePageAlertDismiss (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "HomePageAlert" bigint REFERENCES dbo.HomePageAlert ("Id"),
    "UserCode" text,
    "CompanyCode" text,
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

CREATE FUNCTION dbo.HomePageAlertDismissInsert("HomePageAlert" bigint, "UserCode" text, "CompanyCode" text,
    "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.HomePageAlertDismiss ("VersionNumber", "HomePageAlert", "UserCode", "CompanyCode",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "HomePageAlert", "UserCode", "CompanyCode",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Entity Common/Owner (the owners of alert groups, home-page alerts, documents, receipts and packages,
-- one column per owning relation): the table, its insert and the reads of an alert group's and a
-- home-page alert's owners, which saving one of them reads back (OwnerRepository). Owner is the Common
-- module's entity; it is created here, the first script that needs it, for the others to use.
CREATE TABLE dbo.Owner (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Code" text,
    "OwnerType" text,
    "Description" text,
    "HomePageAlertOwners" bigint,
    "AlertGroupOwners" bigint,
    "DocumentOwners" bigint,
    "FenlalioReceiptReceiptOwners" bigint,
    "FenlalioPackagePackageOwners" bigint,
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

CREATE FUNCTION dbo.OwnerInsert("Code" text, "OwnerType" text, "Description" text, "HomePageAlertOwners" bigint,
    "AlertGroupOwners" bigint, "DocumentOwners" bigint, "FenlalioReceiptReceiptOwners" bigint,
    "FenlalioPackagePackageOwners" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Owner ("VersionNumber", "Code", "OwnerType", "Description", "HomePageAlertOwners",
        "AlertGroupOwners", "DocumentOwners", "FenlalioReceiptReceiptOwners", "FenlalioPackagePackageOwners",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Code", "OwnerType", "Description", "HomePageAlertOwners",
        "AlertGroupOwners", "DocumentOwners", "FenlalioReceiptReceiptOwners", "FenlalioPackagePackageOwners",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.OwnerByAlertGroupOwners("AlertGroupId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."AlertGroupOwners" = OwnerByAlertGroupOwners."AlertGroupId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerByAlertGroupOwnersWithoutAuditFields("AlertGroupId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OwnerByAlertGroupOwners(OwnerByAlertGroupOwnersWithoutAuditFields."AlertGroupId");
$$;

CREATE FUNCTION dbo.OwnerByHomePageAlertOwners("HomePageAlertId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."HomePageAlertOwners" = OwnerByHomePageAlertOwners."HomePageAlertId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerByHomePageAlertOwnersWithoutAuditFields("HomePageAlertId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OwnerByHomePageAlertOwners(OwnerByHomePageAlertOwnersWithoutAuditFields."HomePageAlertId");
$$;

-- Entity AlertGroupRecipient: the e-mail, SMS and home-page recipients of an alert group (one column
-- per relation), read back when a group is saved (AlertGroupRecipientRepositoryGenerated).
CREATE TABLE dbo.AlertGroupRecipient (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "EmailAddress" text,
    "SecuritySMSNumber" text,
    "SendToMe" boolean,
    "SendToMyCompanies" boolean,
    "SendToMyGroups" boolean,
    "TargetBusinessUnitCode" text,
    "TargetUserCode" text,
    "AlertGroupEmailRecipients" bigint,
    "AlertGroupSmsRecipients" bigint,
    "AlertGroupHomePageRecipients" bigint,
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

CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupEmailRecipients("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipient AS t WHERE t."AlertGroupEmailRecipients" = AlertGroupRecipientByAlertGroupEmailRecipients."AlertGroupId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupEmailRecipientsWithoutAuditFields("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipientByAlertGroupEmailRecipients(AlertGroupRecipientByAlertGroupEmailRecipientsWithoutAuditFields."AlertGroupId");
$$;

CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupSmsRecipients("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipient AS t WHERE t."AlertGroupSmsRecipients" = AlertGroupRecipientByAlertGroupSmsRecipients."AlertGroupId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupSmsRecipientsWithoutAuditFields("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipientByAlertGroupSmsRecipients(AlertGroupRecipientByAlertGroupSmsRecipientsWithoutAuditFields."AlertGroupId");
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.OwnerGetById("Id" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."Id" = OwnerGetById."Id";
$$;

CREATE FUNCTION dbo.OwnerGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."Id" = OwnerGetByIdWithoutAuditFields."Id";
$$;
