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

-- Third pass: the rest of what CUDAlertGroup, CUDHomePageAlert, CUDHomePageAlertDismiss and AlertGroupSearch
-- reach. Saving a list reads each removed Id back (GetById, ...WithoutAuditFields unless audit fields are
-- asked for), deletes its children (the recipients and owners, read by their relation column) and then
-- the row; a changed entity goes to ...Update. Updates are version-checked: "VersionNumber" is the version
-- the caller read, a row changed or deleted since fails with ***ERROR234 (EntityRepository.Update turns it
-- into a ConcurrentUpdateException), otherwise the new version number comes back (read as int). Deletes
-- return one row per deleted record, the count of affected rows EntityRepository.Delete checks.

CREATE FUNCTION dbo.AlertGroupGetById("Id" bigint)
RETURNS SETOF dbo.AlertGroup LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroup AS t WHERE t."Id" = AlertGroupGetById."Id";
$$;

CREATE FUNCTION dbo.AlertGroupGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.AlertGroup LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroup AS t WHERE t."Id" = AlertGroupGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.AlertGroupUpdate("Id" bigint, "Name" text, "Code" text, "Description" text, "Active" boolean,
    "SendMail" boolean, "SendSms" boolean, "SendHomePage" boolean, "UniqueIdentifier" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.AlertGroup AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = AlertGroupUpdate."Name",
           "Code" = AlertGroupUpdate."Code",
           "Description" = AlertGroupUpdate."Description",
           "Active" = AlertGroupUpdate."Active",
           "SendMail" = AlertGroupUpdate."SendMail",
           "SendSms" = AlertGroupUpdate."SendSms",
           "SendHomePage" = AlertGroupUpdate."SendHomePage",
           "UniqueIdentifier" = coalesce(AlertGroupUpdate."UniqueIdentifier", t."UniqueIdentifier"),
           "AuditIsVisible" = AlertGroupUpdate."AuditIsVisible",
           "VersionAuthor" = AlertGroupUpdate."VersionAuthor",
           "VersionCompanyCode" = AlertGroupUpdate."VersionCompanyCode",
           "VersionDate" = AlertGroupUpdate."VersionDate",
           "VersionSubstitute" = AlertGroupUpdate."VersionSubstitute",
           "VersionSubstituteRole" = AlertGroupUpdate."VersionSubstituteRole",
           "VersionAppName" = AlertGroupUpdate."VersionAppName",
           "VersionTransactionId" = AlertGroupUpdate."VersionTransactionId"
     WHERE t."Id" = AlertGroupUpdate."Id" AND t."VersionNumber" = AlertGroupUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 AlertGroup % version % was changed or deleted since it was read',
            AlertGroupUpdate."Id", AlertGroupUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.AlertGroupDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.AlertGroup AS t WHERE t."Id" = AlertGroupDelete."Id" RETURNING t."Id";
$$;

-- Search with free text (AllWords2Search given): the filters and order of AlertGroupAlertGroupSearch_1, and
-- the text, as the repository encodes it for SQL Server's full-text search ("words*", digits prefixed with
-- nn, read by dbo.FullTextSearchText), found in the group's name, code, description or unique identifier.
CREATE FUNCTION dbo.AlertGroupAlertGroupSearch_2("UniqueIdentifier" text, "Name" text, "OwnerCode" text,
    "OwnerType" text, "Active" boolean, "CreateDateFrom" timestamp, "CreateDateTo" timestamp,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS SETOF dbo.AlertGroupSearchRow LANGUAGE plpgsql STABLE AS $$
DECLARE
    owned bigint[];
    o integer := AlertGroupAlertGroupSearch_2."OrderParam";
    words text := '%' || dbo.FullTextSearchText(AlertGroupAlertGroupSearch_2."AllWords2Search") || '%';
BEGIN
    IF AlertGroupAlertGroupSearch_2."OwnerCode" IS NOT NULL OR AlertGroupAlertGroupSearch_2."OwnerType" IS NOT NULL THEN
        SELECT coalesce(array_agg(w."AlertGroupOwners"), '{}') INTO owned FROM dbo.Owner AS w
         WHERE (AlertGroupAlertGroupSearch_2."OwnerCode" IS NULL OR w."Code" LIKE AlertGroupAlertGroupSearch_2."OwnerCode")
           AND (AlertGroupAlertGroupSearch_2."OwnerType" IS NULL OR w."OwnerType" LIKE AlertGroupAlertGroupSearch_2."OwnerType");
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
         WHERE (AlertGroupAlertGroupSearch_2."UniqueIdentifier" IS NULL OR g."UniqueIdentifier" LIKE AlertGroupAlertGroupSearch_2."UniqueIdentifier")
           AND (AlertGroupAlertGroupSearch_2."Name" IS NULL OR g."Name" LIKE AlertGroupAlertGroupSearch_2."Name")
           AND (AlertGroupAlertGroupSearch_2."Active" IS NULL OR g."Active" = AlertGroupAlertGroupSearch_2."Active")
           AND (AlertGroupAlertGroupSearch_2."CreateDateFrom" IS NULL OR g."CreateDate" >= AlertGroupAlertGroupSearch_2."CreateDateFrom")
           AND (AlertGroupAlertGroupSearch_2."CreateDateTo" IS NULL OR g."CreateDate" <= AlertGroupAlertGroupSearch_2."CreateDateTo")
           AND (owned IS NULL OR g."Id" = ANY (owned))
           AND (words IS NULL OR g."Name" ILIKE words OR g."Code" ILIKE words OR g."Description" ILIKE words
                OR g."UniqueIdentifier" ILIKE words)) AS s
     WHERE s.rn BETWEEN AlertGroupAlertGroupSearch_2."StartIdx" AND AlertGroupAlertGroupSearch_2."EndIdx"
     ORDER BY s.rn;
END
$$;

-- AlertGroupRecipient: the writes of a group's recipient lists (saved with the group) and the reads of
-- one recipient and of the home-page recipients.
CREATE FUNCTION dbo.AlertGroupRecipientInsert("Name" text, "SendToMe" boolean, "SendToMyCompanies" boolean,
    "SendToMyGroups" boolean, "TargetBusinessUnitCode" text, "TargetUserCode" text, "EmailAddress" text,
    "SecuritySMSNumber" text, "AlertGroupEmailRecipients" bigint, "AlertGroupSmsRecipients" bigint,
    "AlertGroupHomePageRecipients" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.AlertGroupRecipient ("VersionNumber", "Name", "SendToMe", "SendToMyCompanies", "SendToMyGroups",
        "TargetBusinessUnitCode", "TargetUserCode", "EmailAddress", "SecuritySMSNumber", "AlertGroupEmailRecipients",
        "AlertGroupSmsRecipients", "AlertGroupHomePageRecipients", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "SendToMe", "SendToMyCompanies", "SendToMyGroups",
        "TargetBusinessUnitCode", "TargetUserCode", "EmailAddress", "SecuritySMSNumber", "AlertGroupEmailRecipients",
        "AlertGroupSmsRecipients", "AlertGroupHomePageRecipients", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientUpdate("Id" bigint, "Name" text, "SendToMe" boolean, "SendToMyCompanies" boolean,
    "SendToMyGroups" boolean, "TargetBusinessUnitCode" text, "TargetUserCode" text, "EmailAddress" text,
    "SecuritySMSNumber" text, "AlertGroupEmailRecipients" bigint, "AlertGroupSmsRecipients" bigint,
    "AlertGroupHomePageRecipients" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.AlertGroupRecipient AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = AlertGroupRecipientUpdate."Name",
           "SendToMe" = AlertGroupRecipientUpdate."SendToMe",
           "SendToMyCompanies" = AlertGroupRecipientUpdate."SendToMyCompanies",
           "SendToMyGroups" = AlertGroupRecipientUpdate."SendToMyGroups",
           "TargetBusinessUnitCode" = AlertGroupRecipientUpdate."TargetBusinessUnitCode",
           "TargetUserCode" = AlertGroupRecipientUpdate."TargetUserCode",
           "EmailAddress" = AlertGroupRecipientUpdate."EmailAddress",
           "SecuritySMSNumber" = AlertGroupRecipientUpdate."SecuritySMSNumber",
           "AlertGroupEmailRecipients" = AlertGroupRecipientUpdate."AlertGroupEmailRecipients",
           "AlertGroupSmsRecipients" = AlertGroupRecipientUpdate."AlertGroupSmsRecipients",
           "AlertGroupHomePageRecipients" = AlertGroupRecipientUpdate."AlertGroupHomePageRecipients",
           "AuditIsVisible" = AlertGroupRecipientUpdate."AuditIsVisible",
           "VersionAuthor" = AlertGroupRecipientUpdate."VersionAuthor",
           "VersionCompanyCode" = AlertGroupRecipientUpdate."VersionCompanyCode",
           "VersionDate" = AlertGroupRecipientUpdate."VersionDate",
           "VersionSubstitute" = AlertGroupRecipientUpdate."VersionSubstitute",
           "VersionSubstituteRole" = AlertGroupRecipientUpdate."VersionSubstituteRole",
           "VersionAppName" = AlertGroupRecipientUpdate."VersionAppName",
           "VersionTransactionId" = AlertGroupRecipientUpdate."VersionTransactionId"
     WHERE t."Id" = AlertGroupRecipientUpdate."Id" AND t."VersionNumber" = AlertGroupRecipientUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 AlertGroupRecipient % version % was changed or deleted since it was read',
            AlertGroupRecipientUpdate."Id", AlertGroupRecipientUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.AlertGroupRecipientDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.AlertGroupRecipient AS t WHERE t."Id" = AlertGroupRecipientDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientGetById("Id" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipient AS t WHERE t."Id" = AlertGroupRecipientGetById."Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipient AS t WHERE t."Id" = AlertGroupRecipientGetByIdWithoutAuditFields."Id";
$$;

-- The name of the ...WithoutAuditFields read is longer than PostgreSQL's 63 characters; it is cut to them
-- here as on every call (and in the body's qualifier), so the two still meet.
CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupHomePageRecipients("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipient AS t WHERE t."AlertGroupHomePageRecipients" = AlertGroupRecipientByAlertGroupHomePageRecipients."AlertGroupId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.AlertGroupRecipientByAlertGroupHomePageRecipientsWithoutAuditFields("AlertGroupId" bigint)
RETURNS SETOF dbo.AlertGroupRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.AlertGroupRecipientByAlertGroupHomePageRecipients(AlertGroupRecipientByAlertGroupHomePageRecipientsWithoutAuditFields."AlertGroupId");
$$;

-- HomePageAlert: reads by Id, update and delete (its owners are deleted first by the repository; its
-- dismissals keep their foreign key, so an alert still dismissed by someone is not deleted).
CREATE FUNCTION dbo.HomePageAlertGetById("Id" bigint)
RETURNS SETOF dbo.HomePageAlert LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HomePageAlert AS t WHERE t."Id" = HomePageAlertGetById."Id";
$$;

CREATE FUNCTION dbo.HomePageAlertGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.HomePageAlert LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HomePageAlert AS t WHERE t."Id" = HomePageAlertGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.HomePageAlertUpdate("Id" bigint, "Owner" text, "Body" text, "Title" text,
    "HasTranslatorPlaceHolders" boolean, "When" timestamp, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.HomePageAlert AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Owner" = HomePageAlertUpdate."Owner",
           "Body" = HomePageAlertUpdate."Body",
           "Title" = HomePageAlertUpdate."Title",
           "HasTranslatorPlaceHolders" = HomePageAlertUpdate."HasTranslatorPlaceHolders",
           "When" = HomePageAlertUpdate."When",
           "AuditIsVisible" = HomePageAlertUpdate."AuditIsVisible",
           "VersionAuthor" = HomePageAlertUpdate."VersionAuthor",
           "VersionCompanyCode" = HomePageAlertUpdate."VersionCompanyCode",
           "VersionDate" = HomePageAlertUpdate."VersionDate",
           "VersionSubstitute" = HomePageAlertUpdate."VersionSubstitute",
           "VersionSubstituteRole" = HomePageAlertUpdate."VersionSubstituteRole",
           "VersionAppName" = HomePageAlertUpdate."VersionAppName",
           "VersionTransactionId" = HomePageAlertUpdate."VersionTransactionId"
     WHERE t."Id" = HomePageAlertUpdate."Id" AND t."VersionNumber" = HomePageAlertUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 HomePageAlert % version % was changed or deleted since it was read',
            HomePageAlertUpdate."Id", HomePageAlertUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.HomePageAlertDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.HomePageAlert AS t WHERE t."Id" = HomePageAlertDelete."Id" RETURNING t."Id";
$$;

-- HomePageAlertDismiss: reads by Id (its repository's GetById(Id) asks for the audit fields), update, delete.
CREATE FUNCTION dbo.HomePageAlertDismissGetById("Id" bigint)
RETURNS SETOF dbo.HomePageAlertDismiss LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HomePageAlertDismiss AS t WHERE t."Id" = HomePageAlertDismissGetById."Id";
$$;

CREATE FUNCTION dbo.HomePageAlertDismissGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.HomePageAlertDismiss LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HomePageAlertDismiss AS t WHERE t."Id" = HomePageAlertDismissGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.HomePageAlertDismissUpdate("Id" bigint, "HomePageAlert" bigint, "UserCode" text, "CompanyCode" text,
    "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.HomePageAlertDismiss AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "HomePageAlert" = HomePageAlertDismissUpdate."HomePageAlert",
           "UserCode" = HomePageAlertDismissUpdate."UserCode",
           "CompanyCode" = HomePageAlertDismissUpdate."CompanyCode",
           "AuditIsVisible" = HomePageAlertDismissUpdate."AuditIsVisible",
           "VersionAuthor" = HomePageAlertDismissUpdate."VersionAuthor",
           "VersionCompanyCode" = HomePageAlertDismissUpdate."VersionCompanyCode",
           "VersionDate" = HomePageAlertDismissUpdate."VersionDate",
           "VersionSubstitute" = HomePageAlertDismissUpdate."VersionSubstitute",
           "VersionSubstituteRole" = HomePageAlertDismissUpdate."VersionSubstituteRole",
           "VersionAppName" = HomePageAlertDismissUpdate."VersionAppName",
           "VersionTransactionId" = HomePageAlertDismissUpdate."VersionTransactionId"
     WHERE t."Id" = HomePageAlertDismissUpdate."Id" AND t."VersionNumber" = HomePageAlertDismissUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 HomePageAlertDismiss % version % was changed or deleted since it was read',
            HomePageAlertDismissUpdate."Id", HomePageAlertDismissUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.HomePageAlertDismissDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.HomePageAlertDismiss AS t WHERE t."Id" = HomePageAlertDismissDelete."Id" RETURNING t."Id";
$$;
