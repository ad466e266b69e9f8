-- Fenlalio.CommonLibrary.Entities (009), module AppProfiles: the tables of ApplicationUserProfile
-- and its owners (ApplicationProfileOwner), the inserts that CUDApplicationUserProfile calls (the
-- profile, then each of its Owners) and the query of GetApplicationUserProfilesByOwner
-- (ApplicationUserProfileRepositoryGenerated), as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repositories', columns the
-- ones BaseEntity.Fill, the entities' FillInternal and GetApplicationUserProfilesByOwnerQueryResultSet
-- .Fill read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.ApplicationUserProfile (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Description" text,
    "MainApplicationProfileName" text,
    "Mode" integer,
    "CompanyCode" text,
    "IsDefaultProfile" boolean,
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

-- "ApplicationUserProfileOwners" is the owning profile (ApplicationProfileOwner.ApplicationUserProfileOwnersId).
CREATE TABLE dbo.ApplicationProfileOwner (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CompanyCode" text,
    "OwnerCode" text,
    "OwnerType" integer,
    "IsCustomized" boolean,
    "ApplicationUserProfileOwners" bigint REFERENCES dbo.ApplicationUserProfile ("Id"),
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

-- Inserts: return the new Id (EntityRepository.Insert reads it from the first column).
CREATE FUNCTION dbo.ApplicationUserProfileInsert("Description" text, "MainApplicationProfileName" text,
    "Mode" integer, "CompanyCode" text, "IsDefaultProfile" boolean, "ActivationState" integer, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ApplicationUserProfile ("VersionNumber", "Description", "MainApplicationProfileName", "Mode",
        "CompanyCode", "IsDefaultProfile", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Description", "MainApplicationProfileName", "Mode",
        "CompanyCode", "IsDefaultProfile", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerInsert("CompanyCode" text, "OwnerCode" text, "OwnerType" integer,
    "IsCustomized" boolean, "ApplicationUserProfileOwners" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ApplicationProfileOwner ("VersionNumber", "CompanyCode", "OwnerCode", "OwnerType", "IsCustomized",
        "ApplicationUserProfileOwners", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "CompanyCode", "OwnerCode", "OwnerType", "IsCustomized",
        "ApplicationUserProfileOwners", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The profiles owned by OwnerCode/OwnerType, by profile Id, rows StartIdx..EndIdx (1-based). Each row
-- carries the business-unit context it was asked with (IsFromBU, RelatedBU, RelatedBUId; false/0 when
-- not given).
CREATE TYPE dbo.GetApplicationUserProfilesByOwnerRow AS ("Id" bigint, "Description" text, "OwnerType" integer,
    "OwnerCode" text, "IsFromBU" boolean, "RelatedBU" text, "RelatedBUId" bigint);

CREATE FUNCTION dbo.ApplicationUserProfileGetApplicationUserProfilesByOwner("OwnerCode" text, "OwnerType" integer,
    "IsFromBU" boolean, "RelatedBU" text, "RelatedBUId" bigint, "StartIdx" bigint, "EndIdx" bigint)
RETURNS SETOF dbo.GetApplicationUserProfilesByOwnerRow LANGUAGE sql STABLE AS $$
    SELECT r."Id", r."Description", r."OwnerType", r."OwnerCode",
           coalesce("IsFromBU", false), "RelatedBU", coalesce("RelatedBUId", 0)
      FROM (SELECT p."Id", p."Description", o."OwnerType", o."OwnerCode",
                   row_number() OVER (ORDER BY p."Id") AS "RowNumber"
              FROM dbo.ApplicationUserProfile AS p
              JOIN dbo.ApplicationProfileOwner AS o ON o."ApplicationUserProfileOwners" = p."Id"
             WHERE o."OwnerCode" = ApplicationUserProfileGetApplicationUserProfilesByOwner."OwnerCode"
               AND o."OwnerType" = ApplicationUserProfileGetApplicationUserProfilesByOwner."OwnerType") AS r
     WHERE r."RowNumber" BETWEEN "StartIdx" AND "EndIdx"
     ORDER BY r."RowNumber";
$$;

-- The page configurations of a profile (PageConfigurationRepositoryGenerated: insert, update, delete, by id,
-- get-all and the child collection that CUDApplicationUserProfile reads back).
CREATE TABLE dbo.PageConfiguration (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "DynamicPage" bigint,
    "ActivationState" integer,
    "ApplicationUserProfilePageConfigurations" bigint,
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

CREATE FUNCTION dbo.PageConfigurationInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "DynamicPage" bigint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "ApplicationUserProfilePageConfigurations" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PageConfiguration ("VersionNumber", "Name", "Description", "DynamicPage", "ActivationState", "ApplicationUserProfilePageConfigurations",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "DynamicPage", "ActivationState", "ApplicationUserProfilePageConfigurations",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PageConfigurationUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "DynamicPage" bigint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "ApplicationUserProfilePageConfigurations" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PageConfiguration AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = PageConfigurationUpdate."Name",
           "Description" = PageConfigurationUpdate."Description",
           "DynamicPage" = PageConfigurationUpdate."DynamicPage",
           "ActivationState" = PageConfigurationUpdate."ActivationState",
           "ApplicationUserProfilePageConfigurations" = PageConfigurationUpdate."ApplicationUserProfilePageConfigurations",
           "AuditIsVisible" = PageConfigurationUpdate."AuditIsVisible",
           "VersionAuthor" = PageConfigurationUpdate."VersionAuthor",
           "VersionCompanyCode" = PageConfigurationUpdate."VersionCompanyCode",
           "VersionDate" = PageConfigurationUpdate."VersionDate",
           "VersionSubstitute" = PageConfigurationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PageConfigurationUpdate."VersionSubstituteRole",
           "VersionAppName" = PageConfigurationUpdate."VersionAppName",
           "VersionTransactionId" = PageConfigurationUpdate."VersionTransactionId"
     WHERE t."Id" = PageConfigurationUpdate."Id" AND t."VersionNumber" = PageConfigurationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PageConfiguration % version % was changed or deleted since it was read',
            PageConfigurationUpdate."Id", PageConfigurationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.PageConfigurationDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PageConfiguration AS t WHERE t."Id" = PageConfigurationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetById("Id" bigint)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."Id" = PageConfigurationGetById."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetAll()
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration ORDER BY "Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."Id" = PageConfigurationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetAllWithoutAuditFields()
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration ORDER BY "Id";
$$;

CREATE FUNCTION dbo.PageConfigurationByApplicationUserProfilePageConfigurations("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."ApplicationUserProfilePageConfigurations" = PageConfigurationByApplicationUserProfilePageConfigurations."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationByApplicationUserProfilePageConfigurationsWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."ApplicationUserProfilePageConfigurations" = PageConfigurationByApplicationUserProfilePageConfigurationsWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;


-- Quick access areas (QuickAccessAreaRepositoryGenerated) and the areas a profile aggregates: the link rows of
-- ApplicationUserProfileQuickAccessAreas ("SourceId" the profile, "TargetId" the area), read by
-- ApplicationUserProfileByApplicationUserProfileQuickAccessAreas.
CREATE TABLE dbo.QuickAccessArea (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "Title" text,
    "MaxEntries" integer,
    "TargetQuery" text,
    "ManagementPerspective" text,
    "AccessArea" integer,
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

CREATE FUNCTION dbo.QuickAccessAreaInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Title" text DEFAULT NULL, "MaxEntries" integer DEFAULT NULL, "TargetQuery" text DEFAULT NULL, "ManagementPerspective" text DEFAULT NULL, "AccessArea" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.QuickAccessArea ("VersionNumber", "Name", "Description", "Title", "MaxEntries", "TargetQuery", "ManagementPerspective", "AccessArea",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "Title", "MaxEntries", "TargetQuery", "ManagementPerspective", "AccessArea",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.QuickAccessAreaUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "Title" text DEFAULT NULL, "MaxEntries" integer DEFAULT NULL, "TargetQuery" text DEFAULT NULL, "ManagementPerspective" text DEFAULT NULL, "AccessArea" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.QuickAccessArea AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = QuickAccessAreaUpdate."Name",
           "Description" = QuickAccessAreaUpdate."Description",
           "Title" = QuickAccessAreaUpdate."Title",
           "MaxEntries" = QuickAccessAreaUpdate."MaxEntries",
           "TargetQuery" = QuickAccessAreaUpdate."TargetQuery",
           "ManagementPerspective" = QuickAccessAreaUpdate."ManagementPerspective",
           "AccessArea" = QuickAccessAreaUpdate."AccessArea",
           "AuditIsVisible" = QuickAccessAreaUpdate."AuditIsVisible",
           "VersionAuthor" = QuickAccessAreaUpdate."VersionAuthor",
           "VersionCompanyCode" = QuickAccessAreaUpdate."VersionCompanyCode",
           "VersionDate" = QuickAccessAreaUpdate."VersionDate",
           "VersionSubstitute" = QuickAccessAreaUpdate."VersionSubstitute",
           "VersionSubstituteRole" = QuickAccessAreaUpdate."VersionSubstituteRole",
           "VersionAppName" = QuickAccessAreaUpdate."VersionAppName",
           "VersionTransactionId" = QuickAccessAreaUpdate."VersionTransactionId"
     WHERE t."Id" = QuickAccessAreaUpdate."Id" AND t."VersionNumber" = QuickAccessAreaUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 QuickAccessArea % version % was changed or deleted since it was read',
            QuickAccessAreaUpdate."Id", QuickAccessAreaUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.QuickAccessAreaDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.QuickAccessArea AS t WHERE t."Id" = QuickAccessAreaDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.QuickAccessAreaGetById("Id" bigint)
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QuickAccessArea AS t WHERE t."Id" = QuickAccessAreaGetById."Id";
$$;

CREATE FUNCTION dbo.QuickAccessAreaGetAll()
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QuickAccessArea ORDER BY "Id";
$$;

CREATE FUNCTION dbo.QuickAccessAreaGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QuickAccessArea AS t WHERE t."Id" = QuickAccessAreaGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.QuickAccessAreaGetAllWithoutAuditFields()
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QuickAccessArea ORDER BY "Id";
$$;


CREATE TABLE dbo.ApplicationUserProfileQuickAccessAreas (
    "SourceId" bigint NOT NULL REFERENCES dbo.ApplicationUserProfile ("Id"),
    "TargetId" bigint NOT NULL REFERENCES dbo.QuickAccessArea ("Id"),
    PRIMARY KEY ("SourceId", "TargetId")
);

-- The links' save (EntityRepository.SaveAggregationList and DeleteAggregationList): "ValuesC" the ids linked to
-- "SourceId", "ValuesD" the ids unlinked from it; returns the ids linked to it afterwards.
CREATE FUNCTION dbo.ApplicationUserProfileQuickAccessAreasBulkCUD("SourceId" bigint, "ValuesC" bigint[] DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ApplicationUserProfileQuickAccessAreas AS l WHERE l."SourceId" = ApplicationUserProfileQuickAccessAreasBulkCUD."SourceId" AND l."TargetId" = ANY(ApplicationUserProfileQuickAccessAreasBulkCUD."ValuesD");
    INSERT INTO dbo.ApplicationUserProfileQuickAccessAreas ("SourceId", "TargetId")
    SELECT DISTINCT ApplicationUserProfileQuickAccessAreasBulkCUD."SourceId", v FROM unnest(ApplicationUserProfileQuickAccessAreasBulkCUD."ValuesC") AS v ON CONFLICT DO NOTHING;
    SELECT l."TargetId" FROM dbo.ApplicationUserProfileQuickAccessAreas AS l WHERE l."SourceId" = ApplicationUserProfileQuickAccessAreasBulkCUD."SourceId" ORDER BY l."TargetId";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileByApplicationUserProfileQuickAccessAreas("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT q.* FROM dbo.QuickAccessArea AS q
      JOIN dbo.ApplicationUserProfileQuickAccessAreas AS l ON l."TargetId" = q."Id"
     WHERE l."SourceId" = ApplicationUserProfileByApplicationUserProfileQuickAccessAreas."ApplicationUserProfileId"
     ORDER BY q."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileByApplicationUserProfileQuickAccessAreasWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.QuickAccessArea LANGUAGE sql STABLE AS $$
    SELECT q.* FROM dbo.QuickAccessArea AS q
      JOIN dbo.ApplicationUserProfileQuickAccessAreas AS l ON l."TargetId" = q."Id"
     WHERE l."SourceId" = ApplicationUserProfileByApplicationUserProfileQuickAccessAreasWithoutAuditFields."ApplicationUserProfileId"
     ORDER BY q."Id";
$$;

-- Menu items (MenuItemRepositoryGenerated) and the four menu-item collections of a profile (top, excluded,
-- included menu items and quick access links) that CUDApplicationUserProfile reads back.
CREATE TABLE dbo.MenuItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Type" integer,
    "Name" text,
    "ScreenCode" text,
    "Description" text,
    "FallBackLabel" text,
    "Order" integer,
    "ImageSource" text,
    "Scope" integer,
    "Configuration" bigint,
    "ParentItem" bigint,
    "ApplicationUserProfileTopMenuItems" bigint,
    "ApplicationUserProfileExcludedMenuItems" bigint,
    "ApplicationUserProfileIncludedMenuItems" bigint,
    "ApplicationUserProfileQuickAccessLinks" bigint,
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

CREATE FUNCTION dbo.MenuItemInsert("Type" integer DEFAULT NULL, "Name" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "Description" text DEFAULT NULL, "FallBackLabel" text DEFAULT NULL, "Order" integer DEFAULT NULL, "ImageSource" text DEFAULT NULL, "Scope" integer DEFAULT NULL, "Configuration" bigint DEFAULT NULL, "ParentItem" bigint DEFAULT NULL, "ApplicationUserProfileTopMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileExcludedMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileIncludedMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileQuickAccessLinks" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MenuItem ("VersionNumber", "Type", "Name", "ScreenCode", "Description", "FallBackLabel", "Order", "ImageSource", "Scope", "Configuration", "ParentItem", "ApplicationUserProfileTopMenuItems", "ApplicationUserProfileExcludedMenuItems", "ApplicationUserProfileIncludedMenuItems", "ApplicationUserProfileQuickAccessLinks",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Type", "Name", "ScreenCode", "Description", "FallBackLabel", "Order", "ImageSource", "Scope", "Configuration", "ParentItem", "ApplicationUserProfileTopMenuItems", "ApplicationUserProfileExcludedMenuItems", "ApplicationUserProfileIncludedMenuItems", "ApplicationUserProfileQuickAccessLinks",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MenuItemUpdate("Id" bigint DEFAULT NULL, "Type" integer DEFAULT NULL, "Name" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "Description" text DEFAULT NULL, "FallBackLabel" text DEFAULT NULL, "Order" integer DEFAULT NULL, "ImageSource" text DEFAULT NULL, "Scope" integer DEFAULT NULL, "Configuration" bigint DEFAULT NULL, "ParentItem" bigint DEFAULT NULL, "ApplicationUserProfileTopMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileExcludedMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileIncludedMenuItems" bigint DEFAULT NULL, "ApplicationUserProfileQuickAccessLinks" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MenuItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Type" = MenuItemUpdate."Type",
           "Name" = MenuItemUpdate."Name",
           "ScreenCode" = MenuItemUpdate."ScreenCode",
           "Description" = MenuItemUpdate."Description",
           "FallBackLabel" = MenuItemUpdate."FallBackLabel",
           "Order" = MenuItemUpdate."Order",
           "ImageSource" = MenuItemUpdate."ImageSource",
           "Scope" = MenuItemUpdate."Scope",
           "Configuration" = MenuItemUpdate."Configuration",
           "ParentItem" = MenuItemUpdate."ParentItem",
           "ApplicationUserProfileTopMenuItems" = MenuItemUpdate."ApplicationUserProfileTopMenuItems",
           "ApplicationUserProfileExcludedMenuItems" = MenuItemUpdate."ApplicationUserProfileExcludedMenuItems",
           "ApplicationUserProfileIncludedMenuItems" = MenuItemUpdate."ApplicationUserProfileIncludedMenuItems",
           "ApplicationUserProfileQuickAccessLinks" = MenuItemUpdate."ApplicationUserProfileQuickAccessLinks",
           "AuditIsVisible" = MenuItemUpdate."AuditIsVisible",
           "VersionAuthor" = MenuItemUpdate."VersionAuthor",
           "VersionCompanyCode" = MenuItemUpdate."VersionCompanyCode",
           "VersionDate" = MenuItemUpdate."VersionDate",
           "VersionSubstitute" = MenuItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MenuItemUpdate."VersionSubstituteRole",
           "VersionAppName" = MenuItemUpdate."VersionAppName",
           "VersionTransactionId" = MenuItemUpdate."VersionTransactionId"
     WHERE t."Id" = MenuItemUpdate."Id" AND t."VersionNumber" = MenuItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MenuItem % version % was changed or deleted since it was read',
            MenuItemUpdate."Id", MenuItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MenuItemDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MenuItem AS t WHERE t."Id" = MenuItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MenuItemGetById("Id" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."Id" = MenuItemGetById."Id";
$$;

CREATE FUNCTION dbo.MenuItemGetAll()
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MenuItemGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."Id" = MenuItemGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MenuItemGetAllWithoutAuditFields()
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileExcludedMenuItems("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileExcludedMenuItems" = MenuItemByApplicationUserProfileExcludedMenuItems."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileExcludedMenuItemsWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileExcludedMenuItems" = MenuItemByApplicationUserProfileExcludedMenuItemsWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileIncludedMenuItems("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileIncludedMenuItems" = MenuItemByApplicationUserProfileIncludedMenuItems."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileIncludedMenuItemsWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileIncludedMenuItems" = MenuItemByApplicationUserProfileIncludedMenuItemsWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileQuickAccessLinks("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileQuickAccessLinks" = MenuItemByApplicationUserProfileQuickAccessLinks."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileQuickAccessLinksWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileQuickAccessLinks" = MenuItemByApplicationUserProfileQuickAccessLinksWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileTopMenuItems("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileTopMenuItems" = MenuItemByApplicationUserProfileTopMenuItems."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByApplicationUserProfileTopMenuItemsWithoutAuditFields("ApplicationUserProfileId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ApplicationUserProfileTopMenuItems" = MenuItemByApplicationUserProfileTopMenuItemsWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- BalancePoint (BalancePointRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.BalancePoint (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "UserCode" text,
    "CreditQueue" bigint,
    "CreditPoints" integer,
    "DebitPoints" integer,
    "Balance" integer,
    "PreviousBalance" integer,
    "NotChargedPoints" integer,
    "FirstMovement" timestamp,
    "LastMovement" timestamp,
    "IsVisible" boolean,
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

-- CompanyPlatformApplicationProfile (CompanyPlatformApplicationProfileRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CompanyPlatformApplicationProfile (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "ApplicationProfileName" text,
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

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileGetAppProfileByCompanyCode("CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformApplicationProfile LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CompanyPlatformApplicationProfile AS t WHERE (CompanyPlatformApplicationProfileGetAppProfileByCompanyCode."CompanyCode" IS NULL OR t."CompanyCode" ILIKE CompanyPlatformApplicationProfileGetAppProfileByCompanyCode."CompanyCode") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileGetAppProfileByCompanyCodeWithoutAuditFields("CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformApplicationProfile LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CompanyPlatformApplicationProfile AS t WHERE (CompanyPlatformApplicationProfileGetAppProfileByCompanyCodeWithoutAuditFields."CompanyCode" IS NULL OR t."CompanyCode" ILIKE CompanyPlatformApplicationProfileGetAppProfileByCompanyCodeWithoutAuditFields."CompanyCode") ORDER BY t."Id";
$$;

-- CreditQueue (CreditQueueRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CreditQueue (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "QueueSentenceCode" text,
    "State" integer,
    "Type" integer,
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

CREATE FUNCTION dbo.CreditQueueGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CreditQueue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CreditQueue AS t WHERE t."Id" = CreditQueueGetById."Id";
$$;

CREATE FUNCTION dbo.CreditQueueGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CreditQueue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CreditQueue AS t WHERE t."Id" = CreditQueueGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CreditQueueGetCreditQueueByName("Name" text DEFAULT NULL)
RETURNS SETOF dbo.CreditQueue LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CreditQueue AS t WHERE (CreditQueueGetCreditQueueByName."Name" IS NULL OR t."Name" ILIKE CreditQueueGetCreditQueueByName."Name") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CreditQueueGetCreditQueueByNameWithoutAuditFields("Name" text DEFAULT NULL)
RETURNS SETOF dbo.CreditQueue LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CreditQueue AS t WHERE (CreditQueueGetCreditQueueByNameWithoutAuditFields."Name" IS NULL OR t."Name" ILIKE CreditQueueGetCreditQueueByNameWithoutAuditFields."Name") ORDER BY t."Id";
$$;

-- CreditQueueResourceConfiguration (CreditQueueResourceConfigurationRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CreditQueueResourceConfiguration (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CreditQueue" bigint,
    "MonthPeriod" integer,
    "CreditsToAdd" integer,
    "PreLoad" integer,
    "ExpirationPeriod" integer,
    "ResourceName" text,
    "FallBackCreditQueueName" text,
    "UnLimited" boolean,
    "CanGoNegative" boolean,
    "IsVisible" boolean,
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

CREATE FUNCTION dbo.CreditQueueResourceConfigurationCreditQueueResourceConfigurationByCreditQueueAndResource("ResourceName" text DEFAULT NULL)
RETURNS SETOF dbo.CreditQueueResourceConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CreditQueueResourceConfiguration AS t WHERE (CreditQueueResourceConfigurationCreditQueueResourceConfigurationByCreditQueueAndResource."ResourceName" IS NULL OR t."ResourceName" ILIKE CreditQueueResourceConfigurationCreditQueueResourceConfigurationByCreditQueueAndResource."ResourceName") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CreditQueueResourceConfigurationDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CreditQueueResourceConfiguration AS t WHERE t."Id" = CreditQueueResourceConfigurationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CreditQueueResourceConfigurationInsert("CreditQueue" bigint DEFAULT NULL, "MonthPeriod" integer DEFAULT NULL, "CreditsToAdd" integer DEFAULT NULL, "PreLoad" integer DEFAULT NULL, "ExpirationPeriod" integer DEFAULT NULL, "ResourceName" text DEFAULT NULL, "FallBackCreditQueueName" text DEFAULT NULL, "UnLimited" boolean DEFAULT NULL, "CanGoNegative" boolean DEFAULT NULL, "IsVisible" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CreditQueueResourceConfiguration ("VersionNumber", "CreditQueue", "MonthPeriod", "CreditsToAdd", "PreLoad", "ExpirationPeriod", "ResourceName", "FallBackCreditQueueName", "UnLimited", "CanGoNegative", "IsVisible", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CreditQueueResourceConfigurationInsert."CreditQueue", CreditQueueResourceConfigurationInsert."MonthPeriod", CreditQueueResourceConfigurationInsert."CreditsToAdd", CreditQueueResourceConfigurationInsert."PreLoad", CreditQueueResourceConfigurationInsert."ExpirationPeriod", CreditQueueResourceConfigurationInsert."ResourceName", CreditQueueResourceConfigurationInsert."FallBackCreditQueueName", CreditQueueResourceConfigurationInsert."UnLimited", CreditQueueResourceConfigurationInsert."CanGoNegative", CreditQueueResourceConfigurationInsert."IsVisible", CreditQueueResourceConfigurationInsert."CreateAuthor", CreditQueueResourceConfigurationInsert."CreateSubstitute", CreditQueueResourceConfigurationInsert."CreateCompanyCode", CreditQueueResourceConfigurationInsert."CreateSubstituteRole", CreditQueueResourceConfigurationInsert."CreateAppName", CreditQueueResourceConfigurationInsert."CreateTransactionId", CreditQueueResourceConfigurationInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CreditQueueResourceConfigurationUpdate("Id" bigint DEFAULT NULL, "CreditQueue" bigint DEFAULT NULL, "MonthPeriod" integer DEFAULT NULL, "CreditsToAdd" integer DEFAULT NULL, "PreLoad" integer DEFAULT NULL, "ExpirationPeriod" integer DEFAULT NULL, "ResourceName" text DEFAULT NULL, "FallBackCreditQueueName" text DEFAULT NULL, "UnLimited" boolean DEFAULT NULL, "CanGoNegative" boolean DEFAULT NULL, "IsVisible" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CreditQueueResourceConfiguration AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CreditQueue" = CreditQueueResourceConfigurationUpdate."CreditQueue",
           "MonthPeriod" = CreditQueueResourceConfigurationUpdate."MonthPeriod",
           "CreditsToAdd" = CreditQueueResourceConfigurationUpdate."CreditsToAdd",
           "PreLoad" = CreditQueueResourceConfigurationUpdate."PreLoad",
           "ExpirationPeriod" = CreditQueueResourceConfigurationUpdate."ExpirationPeriod",
           "ResourceName" = CreditQueueResourceConfigurationUpdate."ResourceName",
           "FallBackCreditQueueName" = CreditQueueResourceConfigurationUpdate."FallBackCreditQueueName",
           "UnLimited" = CreditQueueResourceConfigurationUpdate."UnLimited",
           "CanGoNegative" = CreditQueueResourceConfigurationUpdate."CanGoNegative",
           "IsVisible" = CreditQueueResourceConfigurationUpdate."IsVisible",
           "AuditIsVisible" = CreditQueueResourceConfigurationUpdate."AuditIsVisible",
           "VersionAuthor" = CreditQueueResourceConfigurationUpdate."VersionAuthor",
           "VersionCompanyCode" = CreditQueueResourceConfigurationUpdate."VersionCompanyCode",
           "VersionDate" = CreditQueueResourceConfigurationUpdate."VersionDate",
           "VersionSubstitute" = CreditQueueResourceConfigurationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CreditQueueResourceConfigurationUpdate."VersionSubstituteRole",
           "VersionAppName" = CreditQueueResourceConfigurationUpdate."VersionAppName",
           "VersionTransactionId" = CreditQueueResourceConfigurationUpdate."VersionTransactionId"
     WHERE t."Id" = CreditQueueResourceConfigurationUpdate."Id" AND t."VersionNumber" = CreditQueueResourceConfigurationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CreditQueueResourceConfiguration % version % was changed or deleted since it was read',
            CreditQueueResourceConfigurationUpdate."Id", CreditQueueResourceConfigurationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- DynamicItem (DynamicItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DynamicItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "ScreenCode" text,
    "Order" integer,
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

CREATE FUNCTION dbo.DynamicItemBulkUpdateActivationState("DynamicItemIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql AS $$
    UPDATE dbo.DynamicItem AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = DynamicItemBulkUpdateActivationState."ActivationState", "AuditIsVisible" = DynamicItemBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = DynamicItemBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = DynamicItemBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = DynamicItemBulkUpdateActivationState."VersionDate", "VersionSubstitute" = DynamicItemBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = DynamicItemBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = DynamicItemBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = DynamicItemBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(DynamicItemBulkUpdateActivationState."DynamicItemIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.DynamicItemGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItem AS t WHERE t."Id" = DynamicItemGetById."Id";
$$;

CREATE FUNCTION dbo.DynamicItemGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItem AS t WHERE t."Id" = DynamicItemGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DynamicItemGetByIds("DynamicItemIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItem AS t WHERE t."Id" = ANY(DynamicItemGetByIds."DynamicItemIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemGetByIdsWithoutAuditFields("DynamicItemIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItem AS t WHERE t."Id" = ANY(DynamicItemGetByIdsWithoutAuditFields."DynamicItemIds") ORDER BY t."Id";
$$;

-- DynamicItemParameter (DynamicItemParameterRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DynamicItemParameter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Type" integer,
    "IsMandatory" boolean,
    "ActivationState" integer,
    "DynamicItemParameters" bigint,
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

CREATE FUNCTION dbo.DynamicItemParameterBulkUpdateActivationState("DynamicItemParameterIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql AS $$
    UPDATE dbo.DynamicItemParameter AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = DynamicItemParameterBulkUpdateActivationState."ActivationState", "AuditIsVisible" = DynamicItemParameterBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = DynamicItemParameterBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = DynamicItemParameterBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = DynamicItemParameterBulkUpdateActivationState."VersionDate", "VersionSubstitute" = DynamicItemParameterBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = DynamicItemParameterBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = DynamicItemParameterBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = DynamicItemParameterBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(DynamicItemParameterBulkUpdateActivationState."DynamicItemParameterIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.DynamicItemParameterByDynamicItemParameters("DynamicItemId" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DynamicItemParameter AS t WHERE t."DynamicItemParameters" = DynamicItemParameterByDynamicItemParameters."DynamicItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterByDynamicItemParametersWithoutAuditFields("DynamicItemId" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DynamicItemParameter AS t WHERE t."DynamicItemParameters" = DynamicItemParameterByDynamicItemParametersWithoutAuditFields."DynamicItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterGetByIds("DynamicItemParameterIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItemParameter AS t WHERE t."Id" = ANY(DynamicItemParameterGetByIds."DynamicItemParameterIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterGetByIdsWithoutAuditFields("DynamicItemParameterIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItemParameter AS t WHERE t."Id" = ANY(DynamicItemParameterGetByIdsWithoutAuditFields."DynamicItemParameterIds") ORDER BY t."Id";
$$;

-- DynamicPageArea (DynamicPageAreaRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DynamicPageArea (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Area" integer,
    "Orientation" integer,
    "MaxItemCount" smallint,
    "ActivationState" integer,
    "DynamicPageAreas" bigint,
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

CREATE FUNCTION dbo.DynamicPageAreaBulkUpdateActivationState("DynamicPageAreaIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql AS $$
    UPDATE dbo.DynamicPageArea AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = DynamicPageAreaBulkUpdateActivationState."ActivationState", "AuditIsVisible" = DynamicPageAreaBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = DynamicPageAreaBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = DynamicPageAreaBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = DynamicPageAreaBulkUpdateActivationState."VersionDate", "VersionSubstitute" = DynamicPageAreaBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = DynamicPageAreaBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = DynamicPageAreaBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = DynamicPageAreaBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(DynamicPageAreaBulkUpdateActivationState."DynamicPageAreaIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.DynamicPageAreaByDynamicPageAreas("DynamicPageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DynamicPageArea AS t WHERE t."DynamicPageAreas" = DynamicPageAreaByDynamicPageAreas."DynamicPageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaByDynamicPageAreasWithoutAuditFields("DynamicPageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DynamicPageArea AS t WHERE t."DynamicPageAreas" = DynamicPageAreaByDynamicPageAreasWithoutAuditFields."DynamicPageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPageArea AS t WHERE t."Id" = DynamicPageAreaGetById."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPageArea AS t WHERE t."Id" = DynamicPageAreaGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaGetByIds("DynamicPageAreaIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPageArea AS t WHERE t."Id" = ANY(DynamicPageAreaGetByIds."DynamicPageAreaIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaGetByIdsWithoutAuditFields("DynamicPageAreaIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicPageArea LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPageArea AS t WHERE t."Id" = ANY(DynamicPageAreaGetByIdsWithoutAuditFields."DynamicPageAreaIds") ORDER BY t."Id";
$$;

-- DynamicPage (DynamicPageRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DynamicPage (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "PageName" integer,
    "ScreenCode" text,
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

CREATE FUNCTION dbo.DynamicPageBulkUpdateActivationState("DynamicPageIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.DynamicPage LANGUAGE sql AS $$
    UPDATE dbo.DynamicPage AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = DynamicPageBulkUpdateActivationState."ActivationState", "AuditIsVisible" = DynamicPageBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = DynamicPageBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = DynamicPageBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = DynamicPageBulkUpdateActivationState."VersionDate", "VersionSubstitute" = DynamicPageBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = DynamicPageBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = DynamicPageBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = DynamicPageBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(DynamicPageBulkUpdateActivationState."DynamicPageIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.DynamicPageGetByIds("DynamicPageIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicPage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPage AS t WHERE t."Id" = ANY(DynamicPageGetByIds."DynamicPageIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageGetByIdsWithoutAuditFields("DynamicPageIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.DynamicPage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPage AS t WHERE t."Id" = ANY(DynamicPageGetByIdsWithoutAuditFields."DynamicPageIds") ORDER BY t."Id";
$$;

-- MenuConfiguration (MenuConfigurationRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MenuConfiguration (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "UniqueIdentifier" text,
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

CREATE FUNCTION dbo.MenuConfigurationDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MenuConfiguration AS t WHERE t."Id" = MenuConfigurationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MenuConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuConfiguration AS t WHERE t."Id" = MenuConfigurationGetById."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MenuConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuConfiguration AS t WHERE t."Id" = MenuConfigurationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationGetByUniqueIdentifier("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.MenuConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MenuConfiguration AS t WHERE (MenuConfigurationGetByUniqueIdentifier."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE MenuConfigurationGetByUniqueIdentifier."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationGetByUniqueIdentifierWithoutAuditFields("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.MenuConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.MenuConfiguration AS t WHERE (MenuConfigurationGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE MenuConfigurationGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MenuConfiguration ("VersionNumber", "Name", "Description", "UniqueIdentifier", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MenuConfigurationInsert."Name", MenuConfigurationInsert."Description", MenuConfigurationInsert."UniqueIdentifier", MenuConfigurationInsert."CreateAuthor", MenuConfigurationInsert."CreateSubstitute", MenuConfigurationInsert."CreateCompanyCode", MenuConfigurationInsert."CreateSubstituteRole", MenuConfigurationInsert."CreateAppName", MenuConfigurationInsert."CreateTransactionId", MenuConfigurationInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MenuConfiguration AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = MenuConfigurationUpdate."Name",
           "Description" = MenuConfigurationUpdate."Description",
           "UniqueIdentifier" = MenuConfigurationUpdate."UniqueIdentifier",
           "AuditIsVisible" = MenuConfigurationUpdate."AuditIsVisible",
           "VersionAuthor" = MenuConfigurationUpdate."VersionAuthor",
           "VersionCompanyCode" = MenuConfigurationUpdate."VersionCompanyCode",
           "VersionDate" = MenuConfigurationUpdate."VersionDate",
           "VersionSubstitute" = MenuConfigurationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MenuConfigurationUpdate."VersionSubstituteRole",
           "VersionAppName" = MenuConfigurationUpdate."VersionAppName",
           "VersionTransactionId" = MenuConfigurationUpdate."VersionTransactionId"
     WHERE t."Id" = MenuConfigurationUpdate."Id" AND t."VersionNumber" = MenuConfigurationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MenuConfiguration % version % was changed or deleted since it was read',
            MenuConfigurationUpdate."Id", MenuConfigurationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- MenuConfigurationOwner (MenuConfigurationOwnerRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MenuConfigurationOwner (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text,
    "Type" integer,
    "Configuration" bigint,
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

CREATE FUNCTION dbo.MenuConfigurationOwnerDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MenuConfigurationOwner AS t WHERE t."Id" = MenuConfigurationOwnerDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationOwnerInsert("Code" text DEFAULT NULL, "Type" integer DEFAULT NULL, "Configuration" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MenuConfigurationOwner ("VersionNumber", "Code", "Type", "Configuration", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MenuConfigurationOwnerInsert."Code", MenuConfigurationOwnerInsert."Type", MenuConfigurationOwnerInsert."Configuration", MenuConfigurationOwnerInsert."CreateAuthor", MenuConfigurationOwnerInsert."CreateSubstitute", MenuConfigurationOwnerInsert."CreateCompanyCode", MenuConfigurationOwnerInsert."CreateSubstituteRole", MenuConfigurationOwnerInsert."CreateAppName", MenuConfigurationOwnerInsert."CreateTransactionId", MenuConfigurationOwnerInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationOwnerUpdate("Id" bigint DEFAULT NULL, "Code" text DEFAULT NULL, "Type" integer DEFAULT NULL, "Configuration" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MenuConfigurationOwner AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = MenuConfigurationOwnerUpdate."Code",
           "Type" = MenuConfigurationOwnerUpdate."Type",
           "Configuration" = MenuConfigurationOwnerUpdate."Configuration",
           "AuditIsVisible" = MenuConfigurationOwnerUpdate."AuditIsVisible",
           "VersionAuthor" = MenuConfigurationOwnerUpdate."VersionAuthor",
           "VersionCompanyCode" = MenuConfigurationOwnerUpdate."VersionCompanyCode",
           "VersionDate" = MenuConfigurationOwnerUpdate."VersionDate",
           "VersionSubstitute" = MenuConfigurationOwnerUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MenuConfigurationOwnerUpdate."VersionSubstituteRole",
           "VersionAppName" = MenuConfigurationOwnerUpdate."VersionAppName",
           "VersionTransactionId" = MenuConfigurationOwnerUpdate."VersionTransactionId"
     WHERE t."Id" = MenuConfigurationOwnerUpdate."Id" AND t."VersionNumber" = MenuConfigurationOwnerUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MenuConfigurationOwner % version % was changed or deleted since it was read',
            MenuConfigurationOwnerUpdate."Id", MenuConfigurationOwnerUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PageConfigurationElement (PageConfigurationElementRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PageConfigurationElement (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Order" integer,
    "DynamicPageArea" bigint,
    "DynamicItem" bigint,
    "ActivationState" integer,
    "PageConfigurationElements" bigint,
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

CREATE FUNCTION dbo.PageConfigurationElementBulkUpdateActivationState("PageConfigurationElementIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql AS $$
    UPDATE dbo.PageConfigurationElement AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = PageConfigurationElementBulkUpdateActivationState."ActivationState", "AuditIsVisible" = PageConfigurationElementBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = PageConfigurationElementBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = PageConfigurationElementBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = PageConfigurationElementBulkUpdateActivationState."VersionDate", "VersionSubstitute" = PageConfigurationElementBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = PageConfigurationElementBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = PageConfigurationElementBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = PageConfigurationElementBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(PageConfigurationElementBulkUpdateActivationState."PageConfigurationElementIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.PageConfigurationElementByPageConfigurationElements("PageConfigurationId" bigint DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.PageConfigurationElement AS t WHERE t."PageConfigurationElements" = PageConfigurationElementByPageConfigurationElements."PageConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementByPageConfigurationElementsWithoutAuditFields("PageConfigurationId" bigint DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.PageConfigurationElement AS t WHERE t."PageConfigurationElements" = PageConfigurationElementByPageConfigurationElementsWithoutAuditFields."PageConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PageConfigurationElement AS t WHERE t."Id" = PageConfigurationElementDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementGetByIds("PageConfigurationElementIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElement AS t WHERE t."Id" = ANY(PageConfigurationElementGetByIds."PageConfigurationElementIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementGetByIdsWithoutAuditFields("PageConfigurationElementIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElement AS t WHERE t."Id" = ANY(PageConfigurationElementGetByIdsWithoutAuditFields."PageConfigurationElementIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementInsert("Order" integer DEFAULT NULL, "DynamicPageArea" bigint DEFAULT NULL, "DynamicItem" bigint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PageConfigurationElements" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PageConfigurationElement ("VersionNumber", "Order", "DynamicPageArea", "DynamicItem", "ActivationState", "PageConfigurationElements", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PageConfigurationElementInsert."Order", PageConfigurationElementInsert."DynamicPageArea", PageConfigurationElementInsert."DynamicItem", PageConfigurationElementInsert."ActivationState", PageConfigurationElementInsert."PageConfigurationElements", PageConfigurationElementInsert."CreateAuthor", PageConfigurationElementInsert."CreateSubstitute", PageConfigurationElementInsert."CreateCompanyCode", PageConfigurationElementInsert."CreateSubstituteRole", PageConfigurationElementInsert."CreateAppName", PageConfigurationElementInsert."CreateTransactionId", PageConfigurationElementInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementUpdate("Id" bigint DEFAULT NULL, "Order" integer DEFAULT NULL, "DynamicPageArea" bigint DEFAULT NULL, "DynamicItem" bigint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PageConfigurationElements" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PageConfigurationElement AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Order" = PageConfigurationElementUpdate."Order",
           "DynamicPageArea" = PageConfigurationElementUpdate."DynamicPageArea",
           "DynamicItem" = PageConfigurationElementUpdate."DynamicItem",
           "ActivationState" = PageConfigurationElementUpdate."ActivationState",
           "PageConfigurationElements" = PageConfigurationElementUpdate."PageConfigurationElements",
           "AuditIsVisible" = PageConfigurationElementUpdate."AuditIsVisible",
           "VersionAuthor" = PageConfigurationElementUpdate."VersionAuthor",
           "VersionCompanyCode" = PageConfigurationElementUpdate."VersionCompanyCode",
           "VersionDate" = PageConfigurationElementUpdate."VersionDate",
           "VersionSubstitute" = PageConfigurationElementUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PageConfigurationElementUpdate."VersionSubstituteRole",
           "VersionAppName" = PageConfigurationElementUpdate."VersionAppName",
           "VersionTransactionId" = PageConfigurationElementUpdate."VersionTransactionId"
     WHERE t."Id" = PageConfigurationElementUpdate."Id" AND t."VersionNumber" = PageConfigurationElementUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PageConfigurationElement % version % was changed or deleted since it was read',
            PageConfigurationElementUpdate."Id", PageConfigurationElementUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PageConfigurationElementParameter (PageConfigurationElementParameterRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PageConfigurationElementParameter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "DynamicItemParameter" bigint,
    "Type" integer,
    "Value" text,
    "ActivationState" integer,
    "PageConfigurationElementParameters" bigint,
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

CREATE FUNCTION dbo.PageConfigurationElementParameterBulkUpdateActivationState("PageConfigurationElementParameterIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql AS $$
    UPDATE dbo.PageConfigurationElementParameter AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = PageConfigurationElementParameterBulkUpdateActivationState."ActivationState", "AuditIsVisible" = PageConfigurationElementParameterBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = PageConfigurationElementParameterBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = PageConfigurationElementParameterBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = PageConfigurationElementParameterBulkUpdateActivationState."VersionDate", "VersionSubstitute" = PageConfigurationElementParameterBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = PageConfigurationElementParameterBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = PageConfigurationElementParameterBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = PageConfigurationElementParameterBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(PageConfigurationElementParameterBulkUpdateActivationState."PageConfigurationElementParameterIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterByPageConfigurationElementParameters("PageConfigurationElementId" bigint DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.PageConfigurationElementParameter AS t WHERE t."PageConfigurationElementParameters" = PageConfigurationElementParameterByPageConfigurationElementParameters."PageConfigurationElementId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PageConfigurationElementParameter AS t WHERE t."Id" = PageConfigurationElementParameterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterGetByIds("PageConfigurationElementParameterIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElementParameter AS t WHERE t."Id" = ANY(PageConfigurationElementParameterGetByIds."PageConfigurationElementParameterIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterGetByIdsWithoutAuditFields("PageConfigurationElementParameterIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElementParameter AS t WHERE t."Id" = ANY(PageConfigurationElementParameterGetByIdsWithoutAuditFields."PageConfigurationElementParameterIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterInsert("DynamicItemParameter" bigint DEFAULT NULL, "Type" integer DEFAULT NULL, "Value" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PageConfigurationElementParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PageConfigurationElementParameter ("VersionNumber", "DynamicItemParameter", "Type", "Value", "ActivationState", "PageConfigurationElementParameters", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PageConfigurationElementParameterInsert."DynamicItemParameter", PageConfigurationElementParameterInsert."Type", PageConfigurationElementParameterInsert."Value", PageConfigurationElementParameterInsert."ActivationState", PageConfigurationElementParameterInsert."PageConfigurationElementParameters", PageConfigurationElementParameterInsert."CreateAuthor", PageConfigurationElementParameterInsert."CreateSubstitute", PageConfigurationElementParameterInsert."CreateCompanyCode", PageConfigurationElementParameterInsert."CreateSubstituteRole", PageConfigurationElementParameterInsert."CreateAppName", PageConfigurationElementParameterInsert."CreateTransactionId", PageConfigurationElementParameterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterUpdate("Id" bigint DEFAULT NULL, "DynamicItemParameter" bigint DEFAULT NULL, "Type" integer DEFAULT NULL, "Value" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PageConfigurationElementParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PageConfigurationElementParameter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "DynamicItemParameter" = PageConfigurationElementParameterUpdate."DynamicItemParameter",
           "Type" = PageConfigurationElementParameterUpdate."Type",
           "Value" = PageConfigurationElementParameterUpdate."Value",
           "ActivationState" = PageConfigurationElementParameterUpdate."ActivationState",
           "PageConfigurationElementParameters" = PageConfigurationElementParameterUpdate."PageConfigurationElementParameters",
           "AuditIsVisible" = PageConfigurationElementParameterUpdate."AuditIsVisible",
           "VersionAuthor" = PageConfigurationElementParameterUpdate."VersionAuthor",
           "VersionCompanyCode" = PageConfigurationElementParameterUpdate."VersionCompanyCode",
           "VersionDate" = PageConfigurationElementParameterUpdate."VersionDate",
           "VersionSubstitute" = PageConfigurationElementParameterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PageConfigurationElementParameterUpdate."VersionSubstituteRole",
           "VersionAppName" = PageConfigurationElementParameterUpdate."VersionAppName",
           "VersionTransactionId" = PageConfigurationElementParameterUpdate."VersionTransactionId"
     WHERE t."Id" = PageConfigurationElementParameterUpdate."Id" AND t."VersionNumber" = PageConfigurationElementParameterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PageConfigurationElementParameter % version % was changed or deleted since it was read',
            PageConfigurationElementParameterUpdate."Id", PageConfigurationElementParameterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PlatformResourceMetaAction (PlatformResourceMetaActionRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PlatformResourceMetaAction (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ResourceName" text,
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

-- ServiceDirectInvitationConfiguration (ServiceDirectInvitationConfigurationRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.ServiceDirectInvitationConfiguration (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "MarketCode" text,
    "CountryCode" text,
    "RegionCode" text,
    "ProcedureProfileName" text,
    "AccessToContractNotice" boolean,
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

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationGetServiceDirectInvitationConfigurationByCompanyCode("CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.ServiceDirectInvitationConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ServiceDirectInvitationConfiguration AS t WHERE (ServiceDirectInvitationConfigurationGetServiceDirectInvitationConfigurationByCompanyCode."CompanyCode" IS NULL OR t."CompanyCode" ILIKE ServiceDirectInvitationConfigurationGetServiceDirectInvitationConfigurationByCompanyCode."CompanyCode") ORDER BY t."Id";
$$;

-- ServiceProvisionItem (ServiceProvisionItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.ServiceProvisionItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Reference" text,
    "CompanyCode" text,
    "UserCode" text,
    "ResponsibleCompanyCode" text,
    "ResponsibleUserCode" text,
    "HasExternalIntegration" boolean,
    "Action" integer,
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

CREATE FUNCTION dbo.ServiceProvisionItemDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceProvisionItem AS t WHERE t."Id" = ServiceProvisionItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionItemInsert("Reference" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ResponsibleCompanyCode" text DEFAULT NULL, "ResponsibleUserCode" text DEFAULT NULL, "HasExternalIntegration" boolean DEFAULT NULL, "Action" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ServiceProvisionItem ("VersionNumber", "Reference", "CompanyCode", "UserCode", "ResponsibleCompanyCode", "ResponsibleUserCode", "HasExternalIntegration", "Action", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, ServiceProvisionItemInsert."Reference", ServiceProvisionItemInsert."CompanyCode", ServiceProvisionItemInsert."UserCode", ServiceProvisionItemInsert."ResponsibleCompanyCode", ServiceProvisionItemInsert."ResponsibleUserCode", ServiceProvisionItemInsert."HasExternalIntegration", ServiceProvisionItemInsert."Action", ServiceProvisionItemInsert."CreateAuthor", ServiceProvisionItemInsert."CreateSubstitute", ServiceProvisionItemInsert."CreateCompanyCode", ServiceProvisionItemInsert."CreateSubstituteRole", ServiceProvisionItemInsert."CreateAppName", ServiceProvisionItemInsert."CreateTransactionId", ServiceProvisionItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionItemUpdate("Id" bigint DEFAULT NULL, "Reference" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ResponsibleCompanyCode" text DEFAULT NULL, "ResponsibleUserCode" text DEFAULT NULL, "HasExternalIntegration" boolean DEFAULT NULL, "Action" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ServiceProvisionItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Reference" = ServiceProvisionItemUpdate."Reference",
           "CompanyCode" = ServiceProvisionItemUpdate."CompanyCode",
           "UserCode" = ServiceProvisionItemUpdate."UserCode",
           "ResponsibleCompanyCode" = ServiceProvisionItemUpdate."ResponsibleCompanyCode",
           "ResponsibleUserCode" = ServiceProvisionItemUpdate."ResponsibleUserCode",
           "HasExternalIntegration" = ServiceProvisionItemUpdate."HasExternalIntegration",
           "Action" = ServiceProvisionItemUpdate."Action",
           "AuditIsVisible" = ServiceProvisionItemUpdate."AuditIsVisible",
           "VersionAuthor" = ServiceProvisionItemUpdate."VersionAuthor",
           "VersionCompanyCode" = ServiceProvisionItemUpdate."VersionCompanyCode",
           "VersionDate" = ServiceProvisionItemUpdate."VersionDate",
           "VersionSubstitute" = ServiceProvisionItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ServiceProvisionItemUpdate."VersionSubstituteRole",
           "VersionAppName" = ServiceProvisionItemUpdate."VersionAppName",
           "VersionTransactionId" = ServiceProvisionItemUpdate."VersionTransactionId"
     WHERE t."Id" = ServiceProvisionItemUpdate."Id" AND t."VersionNumber" = ServiceProvisionItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ServiceProvisionItem % version % was changed or deleted since it was read',
            ServiceProvisionItemUpdate."Id", ServiceProvisionItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- ServiceProvisionOfferItem (ServiceProvisionOfferItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.ServiceProvisionOfferItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "OfferReference" text,
    "ResourceName" text,
    "Quantity" integer,
    "StartDate" timestamp,
    "ExpireDate" timestamp,
    "ServiceItems" bigint,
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

CREATE FUNCTION dbo.ServiceProvisionOfferItemDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceProvisionOfferItem AS t WHERE t."Id" = ServiceProvisionOfferItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionOfferItemInsert("OfferReference" text DEFAULT NULL, "ResourceName" text DEFAULT NULL, "Quantity" integer DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "ExpireDate" timestamp DEFAULT NULL, "ServiceItems" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ServiceProvisionOfferItem ("VersionNumber", "OfferReference", "ResourceName", "Quantity", "StartDate", "ExpireDate", "ServiceItems", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, ServiceProvisionOfferItemInsert."OfferReference", ServiceProvisionOfferItemInsert."ResourceName", ServiceProvisionOfferItemInsert."Quantity", ServiceProvisionOfferItemInsert."StartDate", ServiceProvisionOfferItemInsert."ExpireDate", ServiceProvisionOfferItemInsert."ServiceItems", ServiceProvisionOfferItemInsert."CreateAuthor", ServiceProvisionOfferItemInsert."CreateSubstitute", ServiceProvisionOfferItemInsert."CreateCompanyCode", ServiceProvisionOfferItemInsert."CreateSubstituteRole", ServiceProvisionOfferItemInsert."CreateAppName", ServiceProvisionOfferItemInsert."CreateTransactionId", ServiceProvisionOfferItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionOfferItemUpdate("Id" bigint DEFAULT NULL, "OfferReference" text DEFAULT NULL, "ResourceName" text DEFAULT NULL, "Quantity" integer DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "ExpireDate" timestamp DEFAULT NULL, "ServiceItems" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ServiceProvisionOfferItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "OfferReference" = ServiceProvisionOfferItemUpdate."OfferReference",
           "ResourceName" = ServiceProvisionOfferItemUpdate."ResourceName",
           "Quantity" = ServiceProvisionOfferItemUpdate."Quantity",
           "StartDate" = ServiceProvisionOfferItemUpdate."StartDate",
           "ExpireDate" = ServiceProvisionOfferItemUpdate."ExpireDate",
           "ServiceItems" = ServiceProvisionOfferItemUpdate."ServiceItems",
           "AuditIsVisible" = ServiceProvisionOfferItemUpdate."AuditIsVisible",
           "VersionAuthor" = ServiceProvisionOfferItemUpdate."VersionAuthor",
           "VersionCompanyCode" = ServiceProvisionOfferItemUpdate."VersionCompanyCode",
           "VersionDate" = ServiceProvisionOfferItemUpdate."VersionDate",
           "VersionSubstitute" = ServiceProvisionOfferItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ServiceProvisionOfferItemUpdate."VersionSubstituteRole",
           "VersionAppName" = ServiceProvisionOfferItemUpdate."VersionAppName",
           "VersionTransactionId" = ServiceProvisionOfferItemUpdate."VersionTransactionId"
     WHERE t."Id" = ServiceProvisionOfferItemUpdate."Id" AND t."VersionNumber" = ServiceProvisionOfferItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ServiceProvisionOfferItem % version % was changed or deleted since it was read',
            ServiceProvisionOfferItemUpdate."Id", ServiceProvisionOfferItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- ApplicationProfileOwner (ApplicationProfileOwnerRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.ApplicationProfileOwnerByApplicationUserProfileOwners("ApplicationUserProfileId" bigint DEFAULT NULL)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ApplicationProfileOwner AS t WHERE t."ApplicationUserProfileOwners" = ApplicationProfileOwnerByApplicationUserProfileOwners."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerByApplicationUserProfileOwnersWithoutAuditFields("ApplicationUserProfileId" bigint DEFAULT NULL)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ApplicationProfileOwner AS t WHERE t."ApplicationUserProfileOwners" = ApplicationProfileOwnerByApplicationUserProfileOwnersWithoutAuditFields."ApplicationUserProfileId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ApplicationProfileOwner AS t WHERE t."Id" = ApplicationProfileOwnerDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" integer DEFAULT NULL, "IsCustomized" boolean DEFAULT NULL, "ApplicationUserProfileOwners" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ApplicationProfileOwner AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = ApplicationProfileOwnerUpdate."CompanyCode",
           "OwnerCode" = ApplicationProfileOwnerUpdate."OwnerCode",
           "OwnerType" = ApplicationProfileOwnerUpdate."OwnerType",
           "IsCustomized" = ApplicationProfileOwnerUpdate."IsCustomized",
           "ApplicationUserProfileOwners" = ApplicationProfileOwnerUpdate."ApplicationUserProfileOwners",
           "AuditIsVisible" = ApplicationProfileOwnerUpdate."AuditIsVisible",
           "VersionAuthor" = ApplicationProfileOwnerUpdate."VersionAuthor",
           "VersionCompanyCode" = ApplicationProfileOwnerUpdate."VersionCompanyCode",
           "VersionDate" = ApplicationProfileOwnerUpdate."VersionDate",
           "VersionSubstitute" = ApplicationProfileOwnerUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ApplicationProfileOwnerUpdate."VersionSubstituteRole",
           "VersionAppName" = ApplicationProfileOwnerUpdate."VersionAppName",
           "VersionTransactionId" = ApplicationProfileOwnerUpdate."VersionTransactionId"
     WHERE t."Id" = ApplicationProfileOwnerUpdate."Id" AND t."VersionNumber" = ApplicationProfileOwnerUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ApplicationProfileOwner % version % was changed or deleted since it was read',
            ApplicationProfileOwnerUpdate."Id", ApplicationProfileOwnerUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- ApplicationUserProfile (ApplicationUserProfileRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
-- ApplicationProfileSearch: AllWords2Search (read by dbo.FullTextSearchText) is found in the description or main profile's name;
-- ExactPhrase2Search is found as one piece there, OneOrMoreWords2Search keeps the rows where any of its words (split on
-- spaces) is found, WordsToExclude2Search drops the rows where one of its words is found (null or empty: no narrowing).
-- OrderParam is ApplicationProfileSearchOrderParamEnum's value (the _CZ_ orders sort as the plain ones; null: by Id);
-- ByDescription orders by ApplicationProfileSearchByDescriptionOrderParamEnum, GetDefaultByCompanyCode by
-- ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum, Id last; rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.ApplicationUserProfileApplicationProfileSearch("AllWords2Search" text DEFAULT NULL, "ExactPhrase2Search" text DEFAULT NULL, "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL, "Description" text DEFAULT NULL, "MainApplicationProfileName" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ApplicationUserProfile AS t WHERE (ApplicationUserProfileApplicationProfileSearch."Description" IS NULL OR t."Description" ILIKE ApplicationUserProfileApplicationProfileSearch."Description") AND (ApplicationUserProfileApplicationProfileSearch."MainApplicationProfileName" IS NULL OR t."MainApplicationProfileName" ILIKE ApplicationUserProfileApplicationProfileSearch."MainApplicationProfileName") AND (ApplicationUserProfileApplicationProfileSearch."AllWords2Search" IS NULL OR t."Description" ILIKE '%' || dbo.FullTextSearchText(ApplicationUserProfileApplicationProfileSearch."AllWords2Search") || '%' OR t."MainApplicationProfileName" ILIKE '%' || dbo.FullTextSearchText(ApplicationUserProfileApplicationProfileSearch."AllWords2Search") || '%')
       AND (nullif(btrim(ApplicationUserProfileApplicationProfileSearch."ExactPhrase2Search", '% '), '') IS NULL
            OR t."Description" ILIKE '%' || btrim(ApplicationUserProfileApplicationProfileSearch."ExactPhrase2Search") || '%'
            OR t."MainApplicationProfileName" ILIKE '%' || btrim(ApplicationUserProfileApplicationProfileSearch."ExactPhrase2Search") || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(coalesce(ApplicationUserProfileApplicationProfileSearch."OneOrMoreWords2Search", ''), '\s+') AS w WHERE btrim(w, '%') <> '')
            OR EXISTS (SELECT 1 FROM regexp_split_to_table(ApplicationUserProfileApplicationProfileSearch."OneOrMoreWords2Search", '\s+') AS w
                        WHERE btrim(w, '%') <> '' AND (t."Description" ILIKE '%' || w || '%' OR t."MainApplicationProfileName" ILIKE '%' || w || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(coalesce(ApplicationUserProfileApplicationProfileSearch."WordsToExclude2Search", ''), '\s+') AS w
                        WHERE btrim(w, '%') <> '' AND (t."Description" ILIKE '%' || w || '%' OR t."MainApplicationProfileName" ILIKE '%' || w || '%'))
     ORDER BY CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" IN (0, 2) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" IN (1, 3) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" = 4 THEN t."MainApplicationProfileName" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" = 5 THEN t."MainApplicationProfileName" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" = 6 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearch."OrderParam" = 7 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(ApplicationUserProfileApplicationProfileSearch."StartIdx", 1) - 1, 0) LIMIT (coalesce(ApplicationUserProfileApplicationProfileSearch."EndIdx", 9223372036854775807) - coalesce(ApplicationUserProfileApplicationProfileSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ApplicationUserProfileApplicationProfileSearchByDescription("Description" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ApplicationUserProfile AS t WHERE (ApplicationUserProfileApplicationProfileSearchByDescription."Description" IS NULL OR t."Description" ILIKE ApplicationUserProfileApplicationProfileSearchByDescription."Description") AND (ApplicationUserProfileApplicationProfileSearchByDescription."CompanyCode" IS NULL OR t."CompanyCode" ILIKE ApplicationUserProfileApplicationProfileSearchByDescription."CompanyCode")
     ORDER BY CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" IN (2, 4) THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" IN (3, 5) THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" = 6 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationProfileSearchByDescription."OrderParam" = 7 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(ApplicationUserProfileApplicationProfileSearchByDescription."StartIdx", 1) - 1, 0) LIMIT (coalesce(ApplicationUserProfileApplicationProfileSearchByDescription."EndIdx", 9223372036854775807) - coalesce(ApplicationUserProfileApplicationProfileSearchByDescription."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode("CompanyCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Description" text, "MainApplicationProfileName" text, "Mode" integer, "CompanyCode" text, "IsDefaultProfile" boolean, "ActivationState" integer, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text, "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid, "IsDefaultProfileText" text) LANGUAGE sql STABLE AS $$
    SELECT t.*, t."IsDefaultProfile"::text AS "IsDefaultProfileText" FROM dbo.ApplicationUserProfile AS t WHERE (ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."CompanyCode" IS NULL OR t."CompanyCode" ILIKE ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."CompanyCode")
     ORDER BY CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 0 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 1 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 2 THEN t."MainApplicationProfileName" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 3 THEN t."MainApplicationProfileName" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 4 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."OrderParam" = 5 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."StartIdx", 1) - 1, 0) LIMIT (coalesce(ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."EndIdx", 9223372036854775807) - coalesce(ApplicationUserProfileApplicationUserProfileGetDefaultByCompanyCode."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ApplicationUserProfileBulkUpdateActivationState("ApplicationUserProfileIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql AS $$
    UPDATE dbo.ApplicationUserProfile AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = ApplicationUserProfileBulkUpdateActivationState."ActivationState", "AuditIsVisible" = ApplicationUserProfileBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = ApplicationUserProfileBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = ApplicationUserProfileBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = ApplicationUserProfileBulkUpdateActivationState."VersionDate", "VersionSubstitute" = ApplicationUserProfileBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = ApplicationUserProfileBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = ApplicationUserProfileBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = ApplicationUserProfileBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(ApplicationUserProfileBulkUpdateActivationState."ApplicationUserProfileIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.ApplicationUserProfileDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ApplicationUserProfile AS t WHERE t."Id" = ApplicationUserProfileDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode("CompanyCode" text DEFAULT NULL, "Description" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.ApplicationUserProfile AS t WHERE (ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."CompanyCode" IS NULL OR t."CompanyCode" ILIKE ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."CompanyCode") AND (ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."Description" IS NULL OR t."Description" ILIKE ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."Description") ORDER BY t."Id" OFFSET GREATEST(coalesce(ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."StartIdx", 1) - 1, 0) LIMIT (coalesce(ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."EndIdx", 9223372036854775807) - coalesce(ApplicationUserProfileGetApplicationUserProfilesFilteredByUserCompanyCode."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ApplicationUserProfileGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfile AS t WHERE t."Id" = ApplicationUserProfileGetById."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfile AS t WHERE t."Id" = ApplicationUserProfileGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileGetByIds("ApplicationUserProfileIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfile AS t WHERE t."Id" = ANY(ApplicationUserProfileGetByIds."ApplicationUserProfileIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileGetByIdsWithoutAuditFields("ApplicationUserProfileIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfile AS t WHERE t."Id" = ANY(ApplicationUserProfileGetByIdsWithoutAuditFields."ApplicationUserProfileIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileUpdate("Id" bigint DEFAULT NULL, "Description" text DEFAULT NULL, "MainApplicationProfileName" text DEFAULT NULL, "Mode" integer DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "IsDefaultProfile" boolean DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ApplicationUserProfile AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Description" = ApplicationUserProfileUpdate."Description",
           "MainApplicationProfileName" = ApplicationUserProfileUpdate."MainApplicationProfileName",
           "Mode" = ApplicationUserProfileUpdate."Mode",
           "CompanyCode" = ApplicationUserProfileUpdate."CompanyCode",
           "IsDefaultProfile" = ApplicationUserProfileUpdate."IsDefaultProfile",
           "ActivationState" = ApplicationUserProfileUpdate."ActivationState",
           "AuditIsVisible" = ApplicationUserProfileUpdate."AuditIsVisible",
           "VersionAuthor" = ApplicationUserProfileUpdate."VersionAuthor",
           "VersionCompanyCode" = ApplicationUserProfileUpdate."VersionCompanyCode",
           "VersionDate" = ApplicationUserProfileUpdate."VersionDate",
           "VersionSubstitute" = ApplicationUserProfileUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ApplicationUserProfileUpdate."VersionSubstituteRole",
           "VersionAppName" = ApplicationUserProfileUpdate."VersionAppName",
           "VersionTransactionId" = ApplicationUserProfileUpdate."VersionTransactionId"
     WHERE t."Id" = ApplicationUserProfileUpdate."Id" AND t."VersionNumber" = ApplicationUserProfileUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ApplicationUserProfile % version % was changed or deleted since it was read',
            ApplicationUserProfileUpdate."Id", ApplicationUserProfileUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- CompanyPlatformResource (CompanyPlatformResourceRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.CompanyPlatformResourceDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY DELETE FROM dbo.CompanyPlatformResource AS t WHERE t."Id" = CompanyPlatformResourceDelete."Id" RETURNING t."Id";
END
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceInsert("CompanyCode" text DEFAULT NULL, "Marketplace" text DEFAULT NULL, "ResourceName" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    newId bigint;
BEGIN
    INSERT INTO dbo.CompanyPlatformResource ("VersionNumber", "CompanyCode", "Marketplace", "ResourceName", "IsActive", "StartDate", "EndDate", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CompanyPlatformResourceInsert."CompanyCode", CompanyPlatformResourceInsert."Marketplace", CompanyPlatformResourceInsert."ResourceName", CompanyPlatformResourceInsert."IsActive", CompanyPlatformResourceInsert."StartDate", CompanyPlatformResourceInsert."EndDate", CompanyPlatformResourceInsert."CreateAuthor", CompanyPlatformResourceInsert."CreateSubstitute", CompanyPlatformResourceInsert."CreateCompanyCode", CompanyPlatformResourceInsert."CreateSubstituteRole", CompanyPlatformResourceInsert."CreateAppName", CompanyPlatformResourceInsert."CreateTransactionId", CompanyPlatformResourceInsert."CreateDate")
    RETURNING "Id" INTO newId;
    RETURN newId;
END
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "Marketplace" text DEFAULT NULL, "ResourceName" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CompanyPlatformResource AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = CompanyPlatformResourceUpdate."CompanyCode",
           "Marketplace" = CompanyPlatformResourceUpdate."Marketplace",
           "ResourceName" = CompanyPlatformResourceUpdate."ResourceName",
           "IsActive" = CompanyPlatformResourceUpdate."IsActive",
           "StartDate" = CompanyPlatformResourceUpdate."StartDate",
           "EndDate" = CompanyPlatformResourceUpdate."EndDate",
           "AuditIsVisible" = CompanyPlatformResourceUpdate."AuditIsVisible",
           "VersionAuthor" = CompanyPlatformResourceUpdate."VersionAuthor",
           "VersionCompanyCode" = CompanyPlatformResourceUpdate."VersionCompanyCode",
           "VersionDate" = CompanyPlatformResourceUpdate."VersionDate",
           "VersionSubstitute" = CompanyPlatformResourceUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CompanyPlatformResourceUpdate."VersionSubstituteRole",
           "VersionAppName" = CompanyPlatformResourceUpdate."VersionAppName",
           "VersionTransactionId" = CompanyPlatformResourceUpdate."VersionTransactionId"
     WHERE t."Id" = CompanyPlatformResourceUpdate."Id" AND t."VersionNumber" = CompanyPlatformResourceUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CompanyPlatformResource % version % was changed or deleted since it was read',
            CompanyPlatformResourceUpdate."Id", CompanyPlatformResourceUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PageConfiguration (PageConfigurationRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.PageConfigurationBulkUpdateActivationState("PageConfigurationIds" bigint[] DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql AS $$
    UPDATE dbo.PageConfiguration AS t SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = PageConfigurationBulkUpdateActivationState."ActivationState", "AuditIsVisible" = PageConfigurationBulkUpdateActivationState."AuditIsVisible", "VersionAuthor" = PageConfigurationBulkUpdateActivationState."VersionAuthor", "VersionCompanyCode" = PageConfigurationBulkUpdateActivationState."VersionCompanyCode", "VersionDate" = PageConfigurationBulkUpdateActivationState."VersionDate", "VersionSubstitute" = PageConfigurationBulkUpdateActivationState."VersionSubstitute", "VersionSubstituteRole" = PageConfigurationBulkUpdateActivationState."VersionSubstituteRole", "VersionAppName" = PageConfigurationBulkUpdateActivationState."VersionAppName", "VersionTransactionId" = PageConfigurationBulkUpdateActivationState."VersionTransactionId"
     WHERE t."Id" = ANY(PageConfigurationBulkUpdateActivationState."PageConfigurationIds")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.PageConfigurationGetByIds("PageConfigurationIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."Id" = ANY(PageConfigurationGetByIds."PageConfigurationIds") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetByIdsWithoutAuditFields("PageConfigurationIds" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.PageConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfiguration AS t WHERE t."Id" = ANY(PageConfigurationGetByIdsWithoutAuditFields."PageConfigurationIds") ORDER BY t."Id";
$$;


-- The searches and reads that skipped at first because their rows carry joined columns or their
-- parameters name no column (written by hand).
-- A profile's owners are its ApplicationProfileOwner rows: OwnerCode/OwnerType keeps the profiles one of
-- whose owners has that code, BUOwnerCode and UserOwnerCode (patterns, as the screens wrap them in %) those
-- one of whose owners' codes they match. AllWords2Search (variant 2) finds
-- its text in the description or the main profile's name (its full-text prefix term "ab*" read by
-- dbo.FullTextSearchText as %ab%).
-- InAdminMode (set by the profile management screen for a user of the system company who has chosen no
-- company) lists the profiles of every company: CompanyCode narrows only outside admin mode.
-- OrderParam is ApplicationUserProfileSearchOrderParamEnum's value (null: by Id), Id last; _2 hands on to _1
-- with the same enum; rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.ApplicationUserProfileApplicationUserProfileSearch_1("InAdminMode" boolean DEFAULT NULL, "Description" text DEFAULT NULL,
    "MainApplicationProfileName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" integer DEFAULT NULL,
    "BUOwnerCode" text DEFAULT NULL, "UserOwnerCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "IsDefaultProfile" boolean, "IsDefaultProfileText" text, "MainApplicationProfileName" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Description", coalesce(t."IsDefaultProfile", false), coalesce(t."IsDefaultProfile", false)::text, t."MainApplicationProfileName"
      FROM dbo.ApplicationUserProfile AS t
     WHERE (ApplicationUserProfileApplicationUserProfileSearch_1."Description" IS NULL
            OR t."Description" ILIKE ApplicationUserProfileApplicationUserProfileSearch_1."Description")
       AND (ApplicationUserProfileApplicationUserProfileSearch_1."MainApplicationProfileName" IS NULL
            OR t."MainApplicationProfileName" ILIKE ApplicationUserProfileApplicationUserProfileSearch_1."MainApplicationProfileName")
       AND (coalesce(ApplicationUserProfileApplicationUserProfileSearch_1."InAdminMode", false)
            OR ApplicationUserProfileApplicationUserProfileSearch_1."CompanyCode" IS NULL
            OR t."CompanyCode" ILIKE ApplicationUserProfileApplicationUserProfileSearch_1."CompanyCode")
       AND (ApplicationUserProfileApplicationUserProfileSearch_1."OwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.ApplicationProfileOwner AS o WHERE o."ApplicationUserProfileOwners" = t."Id"
                          AND o."OwnerCode" = ApplicationUserProfileApplicationUserProfileSearch_1."OwnerCode"
                          AND (ApplicationUserProfileApplicationUserProfileSearch_1."OwnerType" IS NULL
                               OR o."OwnerType" = ApplicationUserProfileApplicationUserProfileSearch_1."OwnerType")))
       AND (ApplicationUserProfileApplicationUserProfileSearch_1."BUOwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.ApplicationProfileOwner AS o WHERE o."ApplicationUserProfileOwners" = t."Id"
                          AND o."OwnerCode" ILIKE ApplicationUserProfileApplicationUserProfileSearch_1."BUOwnerCode"))
       AND (ApplicationUserProfileApplicationUserProfileSearch_1."UserOwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.ApplicationProfileOwner AS o WHERE o."ApplicationUserProfileOwners" = t."Id"
                          AND o."OwnerCode" ILIKE ApplicationUserProfileApplicationUserProfileSearch_1."UserOwnerCode"))
       AND (ApplicationUserProfileApplicationUserProfileSearch_1."AllWords2Search" IS NULL
            OR t."Description" ILIKE '%' || dbo.FullTextSearchText(ApplicationUserProfileApplicationUserProfileSearch_1."AllWords2Search") || '%'
            OR t."MainApplicationProfileName" ILIKE '%' || dbo.FullTextSearchText(ApplicationUserProfileApplicationUserProfileSearch_1."AllWords2Search") || '%')
     ORDER BY CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 0 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 1 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 2 THEN t."MainApplicationProfileName" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 3 THEN t."MainApplicationProfileName" END DESC NULLS LAST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 4 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN ApplicationUserProfileApplicationUserProfileSearch_1."OrderParam" = 5 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(ApplicationUserProfileApplicationUserProfileSearch_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(ApplicationUserProfileApplicationUserProfileSearch_1."EndIdx", 9223372036854775807)
            - coalesce(ApplicationUserProfileApplicationUserProfileSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.ApplicationUserProfileApplicationUserProfileSearch_2("InAdminMode" boolean DEFAULT NULL, "Description" text DEFAULT NULL,
    "MainApplicationProfileName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" integer DEFAULT NULL,
    "BUOwnerCode" text DEFAULT NULL, "UserOwnerCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "IsDefaultProfile" boolean, "IsDefaultProfileText" text, "MainApplicationProfileName" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfileApplicationUserProfileSearch_1("InAdminMode", "Description", "MainApplicationProfileName", "CompanyCode",
        "OwnerCode", "OwnerType", "BUOwnerCode", "UserOwnerCode", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

-- The dynamic page, area and item each element of a page configuration places (DP: the configuration's
-- DynamicPage, DPA: the element's DynamicPageArea, DI: the element's DynamicItem).
CREATE FUNCTION dbo.PageConfigurationGetPageConfigurationById("Id" bigint DEFAULT NULL)
RETURNS TABLE ("DPScreenCode" text, "DPAName" text, "DIName" text, "DP_Id" bigint, "DPA_Id" bigint, "DI_Id" bigint, "Order" integer)
LANGUAGE sql STABLE AS $$
    SELECT dp."ScreenCode", dpa."Name", di."Name", dp."Id", dpa."Id", di."Id", e."Order"
      FROM dbo.PageConfiguration AS t
      JOIN dbo.PageConfigurationElement AS e ON e."PageConfigurationElements" = t."Id"
      LEFT JOIN dbo.DynamicPage AS dp ON dp."Id" = t."DynamicPage"
      LEFT JOIN dbo.DynamicPageArea AS dpa ON dpa."Id" = e."DynamicPageArea"
      LEFT JOIN dbo.DynamicItem AS di ON di."Id" = e."DynamicItem"
     WHERE t."Id" = PageConfigurationGetPageConfigurationById."Id"
     ORDER BY dpa."Id", e."Order", e."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationGetPageConfigurationAll()
RETURNS TABLE ("DPScreenCode" text, "DPAName" text, "DIName" text, "DP_Id" bigint, "DPA_Id" bigint, "DI_Id" bigint)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT dp."ScreenCode", dpa."Name", di."Name", dp."Id", dpa."Id", di."Id"
      FROM dbo.PageConfiguration AS t
      JOIN dbo.PageConfigurationElement AS e ON e."PageConfigurationElements" = t."Id"
      LEFT JOIN dbo.DynamicPage AS dp ON dp."Id" = t."DynamicPage"
      LEFT JOIN dbo.DynamicPageArea AS dpa ON dpa."Id" = e."DynamicPageArea"
      LEFT JOIN dbo.DynamicItem AS di ON di."Id" = e."DynamicItem"
     ORDER BY dp."Id", dpa."Id", di."Id";
$$;

-- A balance point's queue is its CreditQueue, whose configuration (the first CreditQueueResourceConfiguration
-- of the queue) tells the fall-back queue and whether it is unlimited, may go negative, is visible.
-- The default configuration's balance point is the company's own one (no user); a queue is active in state 0.
CREATE FUNCTION dbo.BalancePointGetBalancePointByCompanyCodeAndName("CompanyCode" text DEFAULT NULL, "QueueName" text DEFAULT NULL,
    "QueueId" bigint DEFAULT NULL, "UserCode" text DEFAULT NULL, "OnlyVisible" boolean DEFAULT NULL, "OnlyActive" boolean DEFAULT NULL)
RETURNS TABLE ("CompanyCode" text, "UserCode" text, "CreditPoints" integer, "DebitPoints" integer, "NotChargedPoints" integer,
    "FirstMovement" timestamp, "LastMovement" timestamp, "BPIsVisible" boolean, "Id" bigint, "Balance" integer, "PreviousBalance" integer,
    "CreditQueueName" text, "CreditQueueId" bigint, "FallBackCreditQueueName" text, "CanGoNegative" boolean, "UnLimited" boolean,
    "IsVisible" boolean, "VersionNumber" integer) LANGUAGE sql STABLE AS $$
    SELECT b."CompanyCode", b."UserCode", b."CreditPoints", b."DebitPoints", b."NotChargedPoints", b."FirstMovement", b."LastMovement",
           coalesce(b."IsVisible", false), b."Id", b."Balance", b."PreviousBalance", q."Name", q."Id", c."FallBackCreditQueueName",
           coalesce(c."CanGoNegative", false), coalesce(c."UnLimited", false), coalesce(c."IsVisible", false), b."VersionNumber"
      FROM dbo.BalancePoint AS b
      JOIN dbo.CreditQueue AS q ON q."Id" = b."CreditQueue"
      LEFT JOIN LATERAL (SELECT * FROM dbo.CreditQueueResourceConfiguration AS r WHERE r."CreditQueue" = q."Id" ORDER BY r."Id" LIMIT 1) AS c ON true
     WHERE b."CompanyCode" = BalancePointGetBalancePointByCompanyCodeAndName."CompanyCode"
       AND (BalancePointGetBalancePointByCompanyCodeAndName."QueueName" IS NULL OR q."Name" = BalancePointGetBalancePointByCompanyCodeAndName."QueueName")
       AND (BalancePointGetBalancePointByCompanyCodeAndName."QueueId" IS NULL OR q."Id" = BalancePointGetBalancePointByCompanyCodeAndName."QueueId")
       AND (BalancePointGetBalancePointByCompanyCodeAndName."UserCode" IS NULL OR b."UserCode" = BalancePointGetBalancePointByCompanyCodeAndName."UserCode")
       AND (NOT coalesce(BalancePointGetBalancePointByCompanyCodeAndName."OnlyVisible", false) OR coalesce(b."IsVisible", false))
       AND (NOT coalesce(BalancePointGetBalancePointByCompanyCodeAndName."OnlyActive", false) OR q."State" = 0)
     ORDER BY b."Id";
$$;

CREATE FUNCTION dbo.BalancePointGetBalancePointByDefaultConfiguration("CompanyCode" text DEFAULT NULL, "QueueName" text DEFAULT NULL)
RETURNS TABLE ("CompanyCode" text, "UserCode" text, "CreditPoints" integer, "DebitPoints" integer, "NotChargedPoints" integer,
    "FirstMovement" timestamp, "LastMovement" timestamp, "BPIsVisible" boolean, "Id" bigint, "Balance" integer, "PreviousBalance" integer,
    "CreditQueueName" text, "CreditQueueId" bigint, "FallBackCreditQueueName" text, "CanGoNegative" boolean, "UnLimited" boolean,
    "IsVisible" boolean, "VersionNumber" integer) LANGUAGE sql STABLE AS $$
    SELECT r.* FROM dbo.BalancePointGetBalancePointByCompanyCodeAndName("CompanyCode", "QueueName", NULL, NULL, NULL, NULL) AS r
     WHERE r."UserCode" IS NULL;
$$;

CREATE FUNCTION dbo.BalancePointGetBalancePointProviderByCompanyCode("CompanyCode" text DEFAULT NULL, "QueueId" bigint DEFAULT NULL)
RETURNS TABLE ("DebitPoints" integer, "UnLimited" boolean, "CreditPoints" integer, "FallBackCreditQueueName" text, "CanGoNegative" boolean)
LANGUAGE sql STABLE AS $$
    SELECT r."DebitPoints", r."UnLimited", r."CreditPoints", r."FallBackCreditQueueName", r."CanGoNegative"
      FROM dbo.BalancePointGetBalancePointByCompanyCodeAndName("CompanyCode", NULL, "QueueId", NULL, NULL, NULL) AS r
     WHERE r."UserCode" IS NULL;
$$;

-- The company's platform resources (table of a later script, 79_translator_web.sql, so their
-- bodies are checked only when they run); with OnlyActive only the active ones.
-- VSAGetCompanyServices: the company's resources in force between
-- FromDate and ToDate, at most MaxResults, paged by StartIdx/EndIdx.
SET check_function_bodies = off;

CREATE FUNCTION dbo.CompanyPlatformResourceGetByCompanyCode("CompanyCode" text DEFAULT NULL, "Marketplace" text DEFAULT NULL, "OnlyActive" boolean DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "CompanyCode" text, "Marketplace" text, "ResourceName" text, "IsActive" boolean,
    "StartDate" timestamp, "EndDate" timestamp, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text,
    "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint,
    "VersionAppName" text, "VersionTransactionId" uuid) LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.CompanyPlatformResource AS t
     WHERE t."CompanyCode" = CompanyPlatformResourceGetByCompanyCode."CompanyCode"
       AND (CompanyPlatformResourceGetByCompanyCode."Marketplace" IS NULL OR t."Marketplace" = CompanyPlatformResourceGetByCompanyCode."Marketplace")
       AND (NOT coalesce(CompanyPlatformResourceGetByCompanyCode."OnlyActive", false) OR t."IsActive")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceVSAGetCompanyServices("CompanyCode" text DEFAULT NULL, "FromDate" timestamp DEFAULT NULL,
    "ToDate" timestamp DEFAULT NULL, "MaxResults" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("CompanyCode" text, "Marketplace" text, "ResourceName" text, "IsActive" boolean, "StartDate" timestamp, "EndDate" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT t."CompanyCode", t."Marketplace", t."ResourceName", t."IsActive", t."StartDate", t."EndDate"
      FROM dbo.CompanyPlatformResource AS t
     WHERE (CompanyPlatformResourceVSAGetCompanyServices."CompanyCode" IS NULL OR t."CompanyCode" = CompanyPlatformResourceVSAGetCompanyServices."CompanyCode")
       AND (CompanyPlatformResourceVSAGetCompanyServices."FromDate" IS NULL OR t."EndDate" IS NULL OR t."EndDate" >= CompanyPlatformResourceVSAGetCompanyServices."FromDate")
       AND (CompanyPlatformResourceVSAGetCompanyServices."ToDate" IS NULL OR t."StartDate" IS NULL OR t."StartDate" <= CompanyPlatformResourceVSAGetCompanyServices."ToDate")
     ORDER BY t."Id"
    OFFSET GREATEST(coalesce(CompanyPlatformResourceVSAGetCompanyServices."StartIdx", 1) - 1, 0)
     LIMIT LEAST(coalesce(CompanyPlatformResourceVSAGetCompanyServices."EndIdx", 9223372036854775807) - coalesce(CompanyPlatformResourceVSAGetCompanyServices."StartIdx", 1) + 1,
                 coalesce(CompanyPlatformResourceVSAGetCompanyServices."MaxResults", 2147483647));
$$;

SET check_function_bodies = on;

-- The meta actions of the platform resources a company holds (its active CompanyPlatformResource rows of
-- the marketplace, any when none is given): the MetaUserAction rows of those resources' meta actions,
-- of the event EventType. CompanyPlatformResource comes from a later script, so the body is checked
-- only when it runs.
SET check_function_bodies = off;

CREATE FUNCTION dbo.PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode("CompanyCode" text DEFAULT NULL,
    "Marketplace" text DEFAULT NULL, "EventType" integer DEFAULT NULL)
RETURNS TABLE ("Event" integer, "EventLevel" integer, "ActionOrder" integer, "MetaUserAttribute" bigint, "MVCViewName" text, "CompanyCode" text,
    "MVCViewActionName" text, "EventTarget" text, "AssemblyLocation" text, "AssemblyClass" text, "AssemblyMethod" text, "Id" bigint)
LANGUAGE sql STABLE AS $$
    SELECT a."Event", a."EventLevel", a."ActionOrder", a."MetaUserAttribute", a."MVCViewName", c."CompanyCode", a."MVCViewActionName",
           a."EventTarget", a."AssemblyLocation", a."AssemblyClass", a."AssemblyMethod", a."Id"
      FROM dbo.CompanyPlatformResource AS c
      JOIN dbo.PlatformResourceMetaAction AS r ON r."ResourceName" = c."ResourceName"
      JOIN dbo.MetaUserAction AS a ON a."PlatformResourceMetaActionMetaAction" = r."Id"
     WHERE c."CompanyCode" = PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode."CompanyCode"
       AND (PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode."Marketplace" IS NULL
            OR c."Marketplace" = PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode."Marketplace")
       AND coalesce(c."IsActive", false)
       AND (PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode."EventType" IS NULL
            OR a."Event" = PlatformResourceMetaActionPlatformResourceMetaActionGetByCompanyCode."EventType")
     ORDER BY a."ActionOrder", a."Id";
$$;

SET check_function_bodies = on;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.ApplicationProfileOwnerGetAll()
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationProfileOwner ORDER BY "Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerGetAllWithoutAuditFields()
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationProfileOwner ORDER BY "Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerGetById("Id" bigint)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationProfileOwner AS t WHERE t."Id" = ApplicationProfileOwnerGetById."Id";
$$;

CREATE FUNCTION dbo.ApplicationProfileOwnerGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationProfileOwner AS t WHERE t."Id" = ApplicationProfileOwnerGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BalancePointDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BalancePoint AS t WHERE t."Id" = BalancePointDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BalancePointGetById("Id" bigint)
RETURNS SETOF dbo.BalancePoint LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BalancePoint AS t WHERE t."Id" = BalancePointGetById."Id";
$$;

CREATE FUNCTION dbo.BalancePointGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BalancePoint LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BalancePoint AS t WHERE t."Id" = BalancePointGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BalancePointInsert("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "CreditQueue" bigint DEFAULT NULL, "CreditPoints" integer DEFAULT NULL, "DebitPoints" integer DEFAULT NULL, "Balance" integer DEFAULT NULL, "PreviousBalance" integer DEFAULT NULL, "NotChargedPoints" integer DEFAULT NULL, "FirstMovement" timestamp DEFAULT NULL, "LastMovement" timestamp DEFAULT NULL, "IsVisible" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BalancePoint ("VersionNumber", "CompanyCode", "UserCode", "CreditQueue", "CreditPoints", "DebitPoints", "Balance", "PreviousBalance", "NotChargedPoints", "FirstMovement", "LastMovement", "IsVisible", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, BalancePointInsert."CompanyCode", BalancePointInsert."UserCode", BalancePointInsert."CreditQueue", BalancePointInsert."CreditPoints", BalancePointInsert."DebitPoints", BalancePointInsert."Balance", BalancePointInsert."PreviousBalance", BalancePointInsert."NotChargedPoints", BalancePointInsert."FirstMovement", BalancePointInsert."LastMovement", BalancePointInsert."IsVisible", BalancePointInsert."CreateAuthor", BalancePointInsert."CreateSubstitute", BalancePointInsert."CreateCompanyCode", BalancePointInsert."CreateSubstituteRole", BalancePointInsert."CreateAppName", BalancePointInsert."CreateTransactionId", BalancePointInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BalancePointUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "CreditQueue" bigint DEFAULT NULL, "CreditPoints" integer DEFAULT NULL, "DebitPoints" integer DEFAULT NULL, "Balance" integer DEFAULT NULL, "PreviousBalance" integer DEFAULT NULL, "NotChargedPoints" integer DEFAULT NULL, "FirstMovement" timestamp DEFAULT NULL, "LastMovement" timestamp DEFAULT NULL, "IsVisible" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BalancePoint AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = BalancePointUpdate."CompanyCode",
           "UserCode" = BalancePointUpdate."UserCode",
           "CreditQueue" = BalancePointUpdate."CreditQueue",
           "CreditPoints" = BalancePointUpdate."CreditPoints",
           "DebitPoints" = BalancePointUpdate."DebitPoints",
           "Balance" = BalancePointUpdate."Balance",
           "PreviousBalance" = BalancePointUpdate."PreviousBalance",
           "NotChargedPoints" = BalancePointUpdate."NotChargedPoints",
           "FirstMovement" = BalancePointUpdate."FirstMovement",
           "LastMovement" = BalancePointUpdate."LastMovement",
           "IsVisible" = BalancePointUpdate."IsVisible",
           "AuditIsVisible" = BalancePointUpdate."AuditIsVisible",
           "VersionAuthor" = BalancePointUpdate."VersionAuthor",
           "VersionCompanyCode" = BalancePointUpdate."VersionCompanyCode",
           "VersionDate" = BalancePointUpdate."VersionDate",
           "VersionSubstitute" = BalancePointUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BalancePointUpdate."VersionSubstituteRole",
           "VersionAppName" = BalancePointUpdate."VersionAppName",
           "VersionTransactionId" = BalancePointUpdate."VersionTransactionId"
     WHERE t."Id" = BalancePointUpdate."Id" AND t."VersionNumber" = BalancePointUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BalancePoint % version % was changed or deleted since it was read',
            BalancePointUpdate."Id", BalancePointUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CompanyPlatformApplicationProfile AS t WHERE t."Id" = CompanyPlatformApplicationProfileDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileGetById("Id" bigint)
RETURNS SETOF dbo.CompanyPlatformApplicationProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformApplicationProfile AS t WHERE t."Id" = CompanyPlatformApplicationProfileGetById."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CompanyPlatformApplicationProfile LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformApplicationProfile AS t WHERE t."Id" = CompanyPlatformApplicationProfileGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileInsert("CompanyCode" text DEFAULT NULL, "ApplicationProfileName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CompanyPlatformApplicationProfile ("VersionNumber", "CompanyCode", "ApplicationProfileName", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CompanyPlatformApplicationProfileInsert."CompanyCode", CompanyPlatformApplicationProfileInsert."ApplicationProfileName", CompanyPlatformApplicationProfileInsert."CreateAuthor", CompanyPlatformApplicationProfileInsert."CreateSubstitute", CompanyPlatformApplicationProfileInsert."CreateCompanyCode", CompanyPlatformApplicationProfileInsert."CreateSubstituteRole", CompanyPlatformApplicationProfileInsert."CreateAppName", CompanyPlatformApplicationProfileInsert."CreateTransactionId", CompanyPlatformApplicationProfileInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformApplicationProfileUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ApplicationProfileName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CompanyPlatformApplicationProfile AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = CompanyPlatformApplicationProfileUpdate."CompanyCode",
           "ApplicationProfileName" = CompanyPlatformApplicationProfileUpdate."ApplicationProfileName",
           "AuditIsVisible" = CompanyPlatformApplicationProfileUpdate."AuditIsVisible",
           "VersionAuthor" = CompanyPlatformApplicationProfileUpdate."VersionAuthor",
           "VersionCompanyCode" = CompanyPlatformApplicationProfileUpdate."VersionCompanyCode",
           "VersionDate" = CompanyPlatformApplicationProfileUpdate."VersionDate",
           "VersionSubstitute" = CompanyPlatformApplicationProfileUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CompanyPlatformApplicationProfileUpdate."VersionSubstituteRole",
           "VersionAppName" = CompanyPlatformApplicationProfileUpdate."VersionAppName",
           "VersionTransactionId" = CompanyPlatformApplicationProfileUpdate."VersionTransactionId"
     WHERE t."Id" = CompanyPlatformApplicationProfileUpdate."Id" AND t."VersionNumber" = CompanyPlatformApplicationProfileUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CompanyPlatformApplicationProfile % version % was changed or deleted since it was read',
            CompanyPlatformApplicationProfileUpdate."Id", CompanyPlatformApplicationProfileUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.CreditQueueResourceConfigurationGetById("Id" bigint)
RETURNS SETOF dbo.CreditQueueResourceConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CreditQueueResourceConfiguration AS t WHERE t."Id" = CreditQueueResourceConfigurationGetById."Id";
$$;

CREATE FUNCTION dbo.CreditQueueResourceConfigurationGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CreditQueueResourceConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CreditQueueResourceConfiguration AS t WHERE t."Id" = CreditQueueResourceConfigurationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DynamicItemDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DynamicItem AS t WHERE t."Id" = DynamicItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "Order" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DynamicItem ("VersionNumber", "Name", "Description", "ScreenCode", "Order", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DynamicItemInsert."Name", DynamicItemInsert."Description", DynamicItemInsert."ScreenCode", DynamicItemInsert."Order", DynamicItemInsert."ActivationState", DynamicItemInsert."CreateAuthor", DynamicItemInsert."CreateSubstitute", DynamicItemInsert."CreateCompanyCode", DynamicItemInsert."CreateSubstituteRole", DynamicItemInsert."CreateAppName", DynamicItemInsert."CreateTransactionId", DynamicItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DynamicItemParameter AS t WHERE t."Id" = DynamicItemParameterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterGetById("Id" bigint)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItemParameter AS t WHERE t."Id" = DynamicItemParameterGetById."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.DynamicItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicItemParameter AS t WHERE t."Id" = DynamicItemParameterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterInsert("Name" text DEFAULT NULL, "Type" integer DEFAULT NULL, "IsMandatory" boolean DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DynamicItemParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DynamicItemParameter ("VersionNumber", "Name", "Type", "IsMandatory", "ActivationState", "DynamicItemParameters", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DynamicItemParameterInsert."Name", DynamicItemParameterInsert."Type", DynamicItemParameterInsert."IsMandatory", DynamicItemParameterInsert."ActivationState", DynamicItemParameterInsert."DynamicItemParameters", DynamicItemParameterInsert."CreateAuthor", DynamicItemParameterInsert."CreateSubstitute", DynamicItemParameterInsert."CreateCompanyCode", DynamicItemParameterInsert."CreateSubstituteRole", DynamicItemParameterInsert."CreateAppName", DynamicItemParameterInsert."CreateTransactionId", DynamicItemParameterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DynamicItemParameterUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Type" integer DEFAULT NULL, "IsMandatory" boolean DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DynamicItemParameters" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DynamicItemParameter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = DynamicItemParameterUpdate."Name",
           "Type" = DynamicItemParameterUpdate."Type",
           "IsMandatory" = DynamicItemParameterUpdate."IsMandatory",
           "ActivationState" = DynamicItemParameterUpdate."ActivationState",
           "DynamicItemParameters" = DynamicItemParameterUpdate."DynamicItemParameters",
           "AuditIsVisible" = DynamicItemParameterUpdate."AuditIsVisible",
           "VersionAuthor" = DynamicItemParameterUpdate."VersionAuthor",
           "VersionCompanyCode" = DynamicItemParameterUpdate."VersionCompanyCode",
           "VersionDate" = DynamicItemParameterUpdate."VersionDate",
           "VersionSubstitute" = DynamicItemParameterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DynamicItemParameterUpdate."VersionSubstituteRole",
           "VersionAppName" = DynamicItemParameterUpdate."VersionAppName",
           "VersionTransactionId" = DynamicItemParameterUpdate."VersionTransactionId"
     WHERE t."Id" = DynamicItemParameterUpdate."Id" AND t."VersionNumber" = DynamicItemParameterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DynamicItemParameter % version % was changed or deleted since it was read',
            DynamicItemParameterUpdate."Id", DynamicItemParameterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.DynamicItemUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "Order" integer DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DynamicItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = DynamicItemUpdate."Name",
           "Description" = DynamicItemUpdate."Description",
           "ScreenCode" = DynamicItemUpdate."ScreenCode",
           "Order" = DynamicItemUpdate."Order",
           "ActivationState" = DynamicItemUpdate."ActivationState",
           "AuditIsVisible" = DynamicItemUpdate."AuditIsVisible",
           "VersionAuthor" = DynamicItemUpdate."VersionAuthor",
           "VersionCompanyCode" = DynamicItemUpdate."VersionCompanyCode",
           "VersionDate" = DynamicItemUpdate."VersionDate",
           "VersionSubstitute" = DynamicItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DynamicItemUpdate."VersionSubstituteRole",
           "VersionAppName" = DynamicItemUpdate."VersionAppName",
           "VersionTransactionId" = DynamicItemUpdate."VersionTransactionId"
     WHERE t."Id" = DynamicItemUpdate."Id" AND t."VersionNumber" = DynamicItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DynamicItem % version % was changed or deleted since it was read',
            DynamicItemUpdate."Id", DynamicItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.DynamicPageDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DynamicPage AS t WHERE t."Id" = DynamicPageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageGetById("Id" bigint)
RETURNS SETOF dbo.DynamicPage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPage AS t WHERE t."Id" = DynamicPageGetById."Id";
$$;

CREATE FUNCTION dbo.DynamicPageGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.DynamicPage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPage AS t WHERE t."Id" = DynamicPageGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DynamicPageInsert("Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "PageName" integer DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DynamicPage ("VersionNumber", "Name", "Description", "PageName", "ScreenCode", "ActivationState", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DynamicPageInsert."Name", DynamicPageInsert."Description", DynamicPageInsert."PageName", DynamicPageInsert."ScreenCode", DynamicPageInsert."ActivationState", DynamicPageInsert."CreateAuthor", DynamicPageInsert."CreateSubstitute", DynamicPageInsert."CreateCompanyCode", DynamicPageInsert."CreateSubstituteRole", DynamicPageInsert."CreateAppName", DynamicPageInsert."CreateTransactionId", DynamicPageInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DynamicPageUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Description" text DEFAULT NULL, "PageName" integer DEFAULT NULL, "ScreenCode" text DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DynamicPage AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = DynamicPageUpdate."Name",
           "Description" = DynamicPageUpdate."Description",
           "PageName" = DynamicPageUpdate."PageName",
           "ScreenCode" = DynamicPageUpdate."ScreenCode",
           "ActivationState" = DynamicPageUpdate."ActivationState",
           "AuditIsVisible" = DynamicPageUpdate."AuditIsVisible",
           "VersionAuthor" = DynamicPageUpdate."VersionAuthor",
           "VersionCompanyCode" = DynamicPageUpdate."VersionCompanyCode",
           "VersionDate" = DynamicPageUpdate."VersionDate",
           "VersionSubstitute" = DynamicPageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DynamicPageUpdate."VersionSubstituteRole",
           "VersionAppName" = DynamicPageUpdate."VersionAppName",
           "VersionTransactionId" = DynamicPageUpdate."VersionTransactionId"
     WHERE t."Id" = DynamicPageUpdate."Id" AND t."VersionNumber" = DynamicPageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DynamicPage % version % was changed or deleted since it was read',
            DynamicPageUpdate."Id", DynamicPageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MenuConfigurationOwnerGetById("Id" bigint)
RETURNS SETOF dbo.MenuConfigurationOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuConfigurationOwner AS t WHERE t."Id" = MenuConfigurationOwnerGetById."Id";
$$;

CREATE FUNCTION dbo.MenuConfigurationOwnerGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MenuConfigurationOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuConfigurationOwner AS t WHERE t."Id" = MenuConfigurationOwnerGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MenuItemByMenuConfigurationItems("MenuConfigurationId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."Configuration" = MenuItemByMenuConfigurationItems."MenuConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByMenuConfigurationItemsWithoutAuditFields("MenuConfigurationId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."Configuration" = MenuItemByMenuConfigurationItemsWithoutAuditFields."MenuConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByMenuItemSubItems("MenuItemId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ParentItem" = MenuItemByMenuItemSubItems."MenuItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MenuItemByMenuItemSubItemsWithoutAuditFields("MenuItemId" bigint)
RETURNS SETOF dbo.MenuItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItem AS t WHERE t."ParentItem" = MenuItemByMenuItemSubItemsWithoutAuditFields."MenuItemId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementGetById("Id" bigint)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElement AS t WHERE t."Id" = PageConfigurationElementGetById."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PageConfigurationElement LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElement AS t WHERE t."Id" = PageConfigurationElementGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterGetById("Id" bigint)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElementParameter AS t WHERE t."Id" = PageConfigurationElementParameterGetById."Id";
$$;

CREATE FUNCTION dbo.PageConfigurationElementParameterGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PageConfigurationElementParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PageConfigurationElementParameter AS t WHERE t."Id" = PageConfigurationElementParameterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceDirectInvitationConfiguration AS t WHERE t."Id" = ServiceDirectInvitationConfigurationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationGetById("Id" bigint)
RETURNS SETOF dbo.ServiceDirectInvitationConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceDirectInvitationConfiguration AS t WHERE t."Id" = ServiceDirectInvitationConfigurationGetById."Id";
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ServiceDirectInvitationConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceDirectInvitationConfiguration AS t WHERE t."Id" = ServiceDirectInvitationConfigurationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationInsert("CompanyCode" text DEFAULT NULL, "MarketCode" text DEFAULT NULL, "CountryCode" text DEFAULT NULL, "RegionCode" text DEFAULT NULL, "ProcedureProfileName" text DEFAULT NULL, "AccessToContractNotice" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ServiceDirectInvitationConfiguration ("VersionNumber", "CompanyCode", "MarketCode", "CountryCode", "RegionCode", "ProcedureProfileName", "AccessToContractNotice", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, ServiceDirectInvitationConfigurationInsert."CompanyCode", ServiceDirectInvitationConfigurationInsert."MarketCode", ServiceDirectInvitationConfigurationInsert."CountryCode", ServiceDirectInvitationConfigurationInsert."RegionCode", ServiceDirectInvitationConfigurationInsert."ProcedureProfileName", ServiceDirectInvitationConfigurationInsert."AccessToContractNotice", ServiceDirectInvitationConfigurationInsert."CreateAuthor", ServiceDirectInvitationConfigurationInsert."CreateSubstitute", ServiceDirectInvitationConfigurationInsert."CreateCompanyCode", ServiceDirectInvitationConfigurationInsert."CreateSubstituteRole", ServiceDirectInvitationConfigurationInsert."CreateAppName", ServiceDirectInvitationConfigurationInsert."CreateTransactionId", ServiceDirectInvitationConfigurationInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "MarketCode" text DEFAULT NULL, "CountryCode" text DEFAULT NULL, "RegionCode" text DEFAULT NULL, "ProcedureProfileName" text DEFAULT NULL, "AccessToContractNotice" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ServiceDirectInvitationConfiguration AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = ServiceDirectInvitationConfigurationUpdate."CompanyCode",
           "MarketCode" = ServiceDirectInvitationConfigurationUpdate."MarketCode",
           "CountryCode" = ServiceDirectInvitationConfigurationUpdate."CountryCode",
           "RegionCode" = ServiceDirectInvitationConfigurationUpdate."RegionCode",
           "ProcedureProfileName" = ServiceDirectInvitationConfigurationUpdate."ProcedureProfileName",
           "AccessToContractNotice" = ServiceDirectInvitationConfigurationUpdate."AccessToContractNotice",
           "AuditIsVisible" = ServiceDirectInvitationConfigurationUpdate."AuditIsVisible",
           "VersionAuthor" = ServiceDirectInvitationConfigurationUpdate."VersionAuthor",
           "VersionCompanyCode" = ServiceDirectInvitationConfigurationUpdate."VersionCompanyCode",
           "VersionDate" = ServiceDirectInvitationConfigurationUpdate."VersionDate",
           "VersionSubstitute" = ServiceDirectInvitationConfigurationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ServiceDirectInvitationConfigurationUpdate."VersionSubstituteRole",
           "VersionAppName" = ServiceDirectInvitationConfigurationUpdate."VersionAppName",
           "VersionTransactionId" = ServiceDirectInvitationConfigurationUpdate."VersionTransactionId"
     WHERE t."Id" = ServiceDirectInvitationConfigurationUpdate."Id" AND t."VersionNumber" = ServiceDirectInvitationConfigurationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ServiceDirectInvitationConfiguration % version % was changed or deleted since it was read',
            ServiceDirectInvitationConfigurationUpdate."Id", ServiceDirectInvitationConfigurationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.ServiceProvisionItemGetById("Id" bigint)
RETURNS SETOF dbo.ServiceProvisionItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceProvisionItem AS t WHERE t."Id" = ServiceProvisionItemGetById."Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionItemGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ServiceProvisionItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceProvisionItem AS t WHERE t."Id" = ServiceProvisionItemGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionOfferItemGetById("Id" bigint)
RETURNS SETOF dbo.ServiceProvisionOfferItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceProvisionOfferItem AS t WHERE t."Id" = ServiceProvisionOfferItemGetById."Id";
$$;

CREATE FUNCTION dbo.ServiceProvisionOfferItemGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ServiceProvisionOfferItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceProvisionOfferItem AS t WHERE t."Id" = ServiceProvisionOfferItemGetByIdWithoutAuditFields."Id";
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.CreditQueueDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CreditQueue AS t WHERE t."Id" = CreditQueueDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CreditQueueInsert("Name" text DEFAULT NULL, "QueueSentenceCode" text DEFAULT NULL, "State" integer DEFAULT NULL, "Type" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CreditQueue ("VersionNumber", "Name", "QueueSentenceCode", "State", "Type", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CreditQueueInsert."Name", CreditQueueInsert."QueueSentenceCode", CreditQueueInsert."State", CreditQueueInsert."Type", CreditQueueInsert."CreateAuthor", CreditQueueInsert."CreateSubstitute", CreditQueueInsert."CreateCompanyCode", CreditQueueInsert."CreateSubstituteRole", CreditQueueInsert."CreateAppName", CreditQueueInsert."CreateTransactionId", CreditQueueInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CreditQueueUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "QueueSentenceCode" text DEFAULT NULL, "State" integer DEFAULT NULL, "Type" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CreditQueue AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = CreditQueueUpdate."Name",
           "QueueSentenceCode" = CreditQueueUpdate."QueueSentenceCode",
           "State" = CreditQueueUpdate."State",
           "Type" = CreditQueueUpdate."Type",
           "AuditIsVisible" = CreditQueueUpdate."AuditIsVisible",
           "VersionAuthor" = CreditQueueUpdate."VersionAuthor",
           "VersionCompanyCode" = CreditQueueUpdate."VersionCompanyCode",
           "VersionDate" = CreditQueueUpdate."VersionDate",
           "VersionSubstitute" = CreditQueueUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CreditQueueUpdate."VersionSubstituteRole",
           "VersionAppName" = CreditQueueUpdate."VersionAppName",
           "VersionTransactionId" = CreditQueueUpdate."VersionTransactionId"
     WHERE t."Id" = CreditQueueUpdate."Id" AND t."VersionNumber" = CreditQueueUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CreditQueue % version % was changed or deleted since it was read',
            CreditQueueUpdate."Id", CreditQueueUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.DynamicPageAreaDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DynamicPageArea AS t WHERE t."Id" = DynamicPageAreaDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaInsert("Name" text DEFAULT NULL, "Area" integer DEFAULT NULL, "Orientation" integer DEFAULT NULL, "MaxItemCount" smallint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DynamicPageAreas" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DynamicPageArea ("VersionNumber", "Name", "Area", "Orientation", "MaxItemCount", "ActivationState", "DynamicPageAreas", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DynamicPageAreaInsert."Name", DynamicPageAreaInsert."Area", DynamicPageAreaInsert."Orientation", DynamicPageAreaInsert."MaxItemCount", DynamicPageAreaInsert."ActivationState", DynamicPageAreaInsert."DynamicPageAreas", DynamicPageAreaInsert."CreateAuthor", DynamicPageAreaInsert."CreateSubstitute", DynamicPageAreaInsert."CreateCompanyCode", DynamicPageAreaInsert."CreateSubstituteRole", DynamicPageAreaInsert."CreateAppName", DynamicPageAreaInsert."CreateTransactionId", DynamicPageAreaInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Area" integer DEFAULT NULL, "Orientation" integer DEFAULT NULL, "MaxItemCount" smallint DEFAULT NULL, "ActivationState" integer DEFAULT NULL, "DynamicPageAreas" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DynamicPageArea AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = DynamicPageAreaUpdate."Name",
           "Area" = DynamicPageAreaUpdate."Area",
           "Orientation" = DynamicPageAreaUpdate."Orientation",
           "MaxItemCount" = DynamicPageAreaUpdate."MaxItemCount",
           "ActivationState" = DynamicPageAreaUpdate."ActivationState",
           "DynamicPageAreas" = DynamicPageAreaUpdate."DynamicPageAreas",
           "AuditIsVisible" = DynamicPageAreaUpdate."AuditIsVisible",
           "VersionAuthor" = DynamicPageAreaUpdate."VersionAuthor",
           "VersionCompanyCode" = DynamicPageAreaUpdate."VersionCompanyCode",
           "VersionDate" = DynamicPageAreaUpdate."VersionDate",
           "VersionSubstitute" = DynamicPageAreaUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DynamicPageAreaUpdate."VersionSubstituteRole",
           "VersionAppName" = DynamicPageAreaUpdate."VersionAppName",
           "VersionTransactionId" = DynamicPageAreaUpdate."VersionTransactionId"
     WHERE t."Id" = DynamicPageAreaUpdate."Id" AND t."VersionNumber" = DynamicPageAreaUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DynamicPageArea % version % was changed or deleted since it was read',
            DynamicPageAreaUpdate."Id", DynamicPageAreaUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.PlatformResourceMetaActionDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PlatformResourceMetaAction AS t WHERE t."Id" = PlatformResourceMetaActionDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PlatformResourceMetaActionGetById("Id" bigint)
RETURNS SETOF dbo.PlatformResourceMetaAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformResourceMetaAction AS t WHERE t."Id" = PlatformResourceMetaActionGetById."Id";
$$;

CREATE FUNCTION dbo.PlatformResourceMetaActionGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PlatformResourceMetaAction LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformResourceMetaAction AS t WHERE t."Id" = PlatformResourceMetaActionGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.PlatformResourceMetaActionInsert("ResourceName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PlatformResourceMetaAction ("VersionNumber", "ResourceName", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PlatformResourceMetaActionInsert."ResourceName", PlatformResourceMetaActionInsert."CreateAuthor", PlatformResourceMetaActionInsert."CreateSubstitute", PlatformResourceMetaActionInsert."CreateCompanyCode", PlatformResourceMetaActionInsert."CreateSubstituteRole", PlatformResourceMetaActionInsert."CreateAppName", PlatformResourceMetaActionInsert."CreateTransactionId", PlatformResourceMetaActionInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PlatformResourceMetaActionUpdate("Id" bigint DEFAULT NULL, "ResourceName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PlatformResourceMetaAction AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ResourceName" = PlatformResourceMetaActionUpdate."ResourceName",
           "AuditIsVisible" = PlatformResourceMetaActionUpdate."AuditIsVisible",
           "VersionAuthor" = PlatformResourceMetaActionUpdate."VersionAuthor",
           "VersionCompanyCode" = PlatformResourceMetaActionUpdate."VersionCompanyCode",
           "VersionDate" = PlatformResourceMetaActionUpdate."VersionDate",
           "VersionSubstitute" = PlatformResourceMetaActionUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PlatformResourceMetaActionUpdate."VersionSubstituteRole",
           "VersionAppName" = PlatformResourceMetaActionUpdate."VersionAppName",
           "VersionTransactionId" = PlatformResourceMetaActionUpdate."VersionTransactionId"
     WHERE t."Id" = PlatformResourceMetaActionUpdate."Id" AND t."VersionNumber" = PlatformResourceMetaActionUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PlatformResourceMetaAction % version % was changed or deleted since it was read',
            PlatformResourceMetaActionUpdate."Id", PlatformResourceMetaActionUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- The items a dynamic page area allows (link rows "SourceId" the area, "TargetId" the item; written by
-- DynamicPageAreaAllowedItemsBulkCUD through SaveAggregationList).
CREATE TABLE dbo.DynamicPageAreaAllowedItems (
    "SourceId" bigint NOT NULL REFERENCES dbo.DynamicPageArea ("Id"),
    "TargetId" bigint NOT NULL REFERENCES dbo.DynamicItem ("Id"),
    PRIMARY KEY ("SourceId", "TargetId")
);

-- The links' save (EntityRepository.SaveAggregationList and DeleteAggregationList): "ValuesC" the ids linked to
-- "SourceId", "ValuesD" the ids unlinked from it; returns the ids linked to it afterwards.
CREATE FUNCTION dbo.DynamicPageAreaAllowedItemsBulkCUD("SourceId" bigint, "ValuesC" bigint[] DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DynamicPageAreaAllowedItems AS l WHERE l."SourceId" = DynamicPageAreaAllowedItemsBulkCUD."SourceId" AND l."TargetId" = ANY(DynamicPageAreaAllowedItemsBulkCUD."ValuesD");
    INSERT INTO dbo.DynamicPageAreaAllowedItems ("SourceId", "TargetId")
    SELECT DISTINCT DynamicPageAreaAllowedItemsBulkCUD."SourceId", v FROM unnest(DynamicPageAreaAllowedItemsBulkCUD."ValuesC") AS v ON CONFLICT DO NOTHING;
    SELECT l."TargetId" FROM dbo.DynamicPageAreaAllowedItems AS l WHERE l."SourceId" = DynamicPageAreaAllowedItemsBulkCUD."SourceId" ORDER BY l."TargetId";
$$;

CREATE FUNCTION dbo.DynamicPageAreaByDynamicPageAreaAllowedItems("DynamicPageAreaId" bigint)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT i.* FROM dbo.DynamicItem AS i
      JOIN dbo.DynamicPageAreaAllowedItems AS l ON l."TargetId" = i."Id"
     WHERE l."SourceId" = DynamicPageAreaByDynamicPageAreaAllowedItems."DynamicPageAreaId"
     ORDER BY i."Id";
$$;

CREATE FUNCTION dbo.DynamicPageAreaByDynamicPageAreaAllowedItemsWithoutAuditFields("DynamicPageAreaId" bigint)
RETURNS SETOF dbo.DynamicItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DynamicPageAreaByDynamicPageAreaAllowedItems("DynamicPageAreaId" := DynamicPageAreaByDynamicPageAreaAllowedItemsWithoutAuditFields."DynamicPageAreaId");
$$;

-- Second pass: a menu item's parameters (MenuItemParameterRepository: Key, Value).
CREATE TABLE dbo.MenuItemParameter (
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

CREATE FUNCTION dbo.MenuItemParameterInsert("CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MenuItemParameter ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MenuItemParameterInsert."CreateAuthor", MenuItemParameterInsert."CreateSubstitute", MenuItemParameterInsert."CreateCompanyCode", MenuItemParameterInsert."CreateSubstituteRole", MenuItemParameterInsert."CreateAppName", MenuItemParameterInsert."CreateTransactionId", MenuItemParameterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MenuItemParameterUpdate("Id" bigint DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MenuItemParameter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "AuditIsVisible" = MenuItemParameterUpdate."AuditIsVisible",
           "VersionAuthor" = MenuItemParameterUpdate."VersionAuthor",
           "VersionCompanyCode" = MenuItemParameterUpdate."VersionCompanyCode",
           "VersionDate" = MenuItemParameterUpdate."VersionDate",
           "VersionSubstitute" = MenuItemParameterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MenuItemParameterUpdate."VersionSubstituteRole",
           "VersionAppName" = MenuItemParameterUpdate."VersionAppName",
           "VersionTransactionId" = MenuItemParameterUpdate."VersionTransactionId"
     WHERE t."Id" = MenuItemParameterUpdate."Id" AND t."VersionNumber" = MenuItemParameterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MenuItemParameter % version % was changed or deleted since it was read',
            MenuItemParameterUpdate."Id", MenuItemParameterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MenuItemParameterDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MenuItemParameter AS t WHERE t."Id" = MenuItemParameterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MenuItemParameterGetById("Id" bigint)
RETURNS SETOF dbo.MenuItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItemParameter AS t WHERE t."Id" = MenuItemParameterGetById."Id";
$$;

CREATE FUNCTION dbo.MenuItemParameterGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MenuItemParameter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MenuItemParameter AS t WHERE t."Id" = MenuItemParameterGetByIdWithoutAuditFields."Id";
$$;

-- The credit points used (PointActivityDetailRepositoryGenerated), written with the credit queue entries a
-- business transaction charges (EventCreditManagementHelper); Type 0 Credit, 1 Debit (CreditQueueTypeEnum).
CREATE TABLE dbo.PointActivityDetail (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "UserCode" text,
    "CreditQueue" bigint,
    "UsedPoints" integer,
    "CreditsJobMapped" integer,
    "Period" integer,
    "Type" integer,
    "ServiceCode" text,
    "TransactionName" text,
    "TransactionReference" text,
    "ActionName" text,
    "Date" timestamp,
    "ExpirationDate" timestamp,
    "NotCharged" boolean,
    "Treated" boolean,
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

CREATE FUNCTION dbo.PointActivityDetailInsert("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "CreditQueue" bigint DEFAULT NULL, "UsedPoints" integer DEFAULT NULL, "CreditsJobMapped" integer DEFAULT NULL, "Period" integer DEFAULT NULL, "Type" integer DEFAULT NULL, "ServiceCode" text DEFAULT NULL, "TransactionName" text DEFAULT NULL, "TransactionReference" text DEFAULT NULL, "ActionName" text DEFAULT NULL, "Date" timestamp DEFAULT NULL, "ExpirationDate" timestamp DEFAULT NULL, "NotCharged" boolean DEFAULT NULL, "Treated" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PointActivityDetail ("VersionNumber", "CompanyCode", "UserCode", "CreditQueue", "UsedPoints", "CreditsJobMapped", "Period", "Type", "ServiceCode", "TransactionName", "TransactionReference", "ActionName", "Date", "ExpirationDate", "NotCharged", "Treated", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PointActivityDetailInsert."CompanyCode", PointActivityDetailInsert."UserCode", PointActivityDetailInsert."CreditQueue", PointActivityDetailInsert."UsedPoints", PointActivityDetailInsert."CreditsJobMapped", PointActivityDetailInsert."Period", PointActivityDetailInsert."Type", PointActivityDetailInsert."ServiceCode", PointActivityDetailInsert."TransactionName", PointActivityDetailInsert."TransactionReference", PointActivityDetailInsert."ActionName", PointActivityDetailInsert."Date", PointActivityDetailInsert."ExpirationDate", PointActivityDetailInsert."NotCharged", PointActivityDetailInsert."Treated", PointActivityDetailInsert."CreateAuthor", PointActivityDetailInsert."CreateSubstitute", PointActivityDetailInsert."CreateCompanyCode", PointActivityDetailInsert."CreateSubstituteRole", PointActivityDetailInsert."CreateAppName", PointActivityDetailInsert."CreateTransactionId", PointActivityDetailInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PointActivityDetailUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "CreditQueue" bigint DEFAULT NULL, "UsedPoints" integer DEFAULT NULL, "CreditsJobMapped" integer DEFAULT NULL, "Period" integer DEFAULT NULL, "Type" integer DEFAULT NULL, "ServiceCode" text DEFAULT NULL, "TransactionName" text DEFAULT NULL, "TransactionReference" text DEFAULT NULL, "ActionName" text DEFAULT NULL, "Date" timestamp DEFAULT NULL, "ExpirationDate" timestamp DEFAULT NULL, "NotCharged" boolean DEFAULT NULL, "Treated" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PointActivityDetail AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = PointActivityDetailUpdate."CompanyCode",
           "UserCode" = PointActivityDetailUpdate."UserCode",
           "CreditQueue" = PointActivityDetailUpdate."CreditQueue",
           "UsedPoints" = PointActivityDetailUpdate."UsedPoints",
           "CreditsJobMapped" = PointActivityDetailUpdate."CreditsJobMapped",
           "Period" = PointActivityDetailUpdate."Period",
           "Type" = PointActivityDetailUpdate."Type",
           "ServiceCode" = PointActivityDetailUpdate."ServiceCode",
           "TransactionName" = PointActivityDetailUpdate."TransactionName",
           "TransactionReference" = PointActivityDetailUpdate."TransactionReference",
           "ActionName" = PointActivityDetailUpdate."ActionName",
           "Date" = PointActivityDetailUpdate."Date",
           "ExpirationDate" = PointActivityDetailUpdate."ExpirationDate",
           "NotCharged" = PointActivityDetailUpdate."NotCharged",
           "Treated" = PointActivityDetailUpdate."Treated",
           "AuditIsVisible" = PointActivityDetailUpdate."AuditIsVisible",
           "VersionAuthor" = PointActivityDetailUpdate."VersionAuthor",
           "VersionCompanyCode" = PointActivityDetailUpdate."VersionCompanyCode",
           "VersionDate" = PointActivityDetailUpdate."VersionDate",
           "VersionSubstitute" = PointActivityDetailUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PointActivityDetailUpdate."VersionSubstituteRole",
           "VersionAppName" = PointActivityDetailUpdate."VersionAppName",
           "VersionTransactionId" = PointActivityDetailUpdate."VersionTransactionId"
     WHERE t."Id" = PointActivityDetailUpdate."Id" AND t."VersionNumber" = PointActivityDetailUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PointActivityDetail % version % was changed or deleted since it was read',
            PointActivityDetailUpdate."Id", PointActivityDetailUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.PointActivityDetailDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PointActivityDetail AS t WHERE t."Id" = PointActivityDetailDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PointActivityDetailGetById("Id" bigint)
RETURNS SETOF dbo.PointActivityDetail LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PointActivityDetail AS t WHERE t."Id" = PointActivityDetailGetById."Id";
$$;

CREATE FUNCTION dbo.PointActivityDetailGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.PointActivityDetail LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PointActivityDetail AS t WHERE t."Id" = PointActivityDetailGetByIdWithoutAuditFields."Id";
$$;

-- The credit, debit and not-charged points of a company on a credit queue (all queues when none is
-- given) in the current month.
CREATE FUNCTION dbo.PointActivityDetailPointActivityDetailSearchCurrentMonth("CompanyCode" text DEFAULT NULL, "CreditQueueId" bigint DEFAULT NULL)
RETURNS TABLE ("Credit" integer, "Debit" integer, "NotCharged" integer) LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(t."UsedPoints") FILTER (WHERE t."Type" = 0 AND NOT coalesce(t."NotCharged", false)), 0)::integer,
           coalesce(sum(t."UsedPoints") FILTER (WHERE t."Type" = 1 AND NOT coalesce(t."NotCharged", false)), 0)::integer,
           coalesce(sum(t."UsedPoints") FILTER (WHERE coalesce(t."NotCharged", false)), 0)::integer
      FROM dbo.PointActivityDetail AS t
     WHERE t."CompanyCode" = PointActivityDetailPointActivityDetailSearchCurrentMonth."CompanyCode"
       AND (PointActivityDetailPointActivityDetailSearchCurrentMonth."CreditQueueId" IS NULL OR t."CreditQueue" = PointActivityDetailPointActivityDetailSearchCurrentMonth."CreditQueueId")
       AND date_trunc('month', t."Date") = date_trunc('month', now() AT TIME ZONE 'UTC');
$$;

-- Profile ownership removed for OwnerCode from the given profiles; a company's default profile reset to Id;
-- the direct-invitation configurations of the given companies removed. Each answers the rows it changed.
CREATE FUNCTION dbo.ApplicationProfileOwnerDeleteApplicationProfileOnwerByAppId("AppIds" bigint[] DEFAULT NULL, "OwnerCode" text DEFAULT NULL)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql AS $$
    DELETE FROM dbo.ApplicationProfileOwner AS t
     WHERE t."ApplicationUserProfileOwners" = ANY(ApplicationProfileOwnerDeleteApplicationProfileOnwerByAppId."AppIds")
       AND t."OwnerCode" = ApplicationProfileOwnerDeleteApplicationProfileOnwerByAppId."OwnerCode"
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.ApplicationUserProfileApplicationUserProfileResetDefault("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.ApplicationUserProfile LANGUAGE sql AS $$
    UPDATE dbo.ApplicationUserProfile AS t SET "VersionNumber" = t."VersionNumber" + 1, "IsDefaultProfile" = (t."Id" = ApplicationUserProfileApplicationUserProfileResetDefault."Id"), "AuditIsVisible" = ApplicationUserProfileApplicationUserProfileResetDefault."AuditIsVisible", "VersionAuthor" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionAuthor", "VersionCompanyCode" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionCompanyCode", "VersionDate" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionDate", "VersionSubstitute" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionSubstitute", "VersionSubstituteRole" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionSubstituteRole", "VersionAppName" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionAppName", "VersionTransactionId" = ApplicationUserProfileApplicationUserProfileResetDefault."VersionTransactionId"
     WHERE t."CompanyCode" = ApplicationUserProfileApplicationUserProfileResetDefault."CompanyCode"
       AND (t."IsDefaultProfile" OR t."Id" = ApplicationUserProfileApplicationUserProfileResetDefault."Id")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.ServiceDirectInvitationConfigurationDeleteServiceDirectInvitationConfigurationByCompanyCodes("CompanyCodes" text[] DEFAULT NULL)
RETURNS SETOF dbo.ServiceDirectInvitationConfiguration LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceDirectInvitationConfiguration AS t
     WHERE t."CompanyCode" = ANY(ServiceDirectInvitationConfigurationDeleteServiceDirectInvitationConfigurationByCompanyCodes."CompanyCodes")
    RETURNING t.*;
$$;

-- The searches of a company's credit balances (a balance with its credit queue's name; only visible ones when asked);
-- _1 without free text, _2 with AllWords2Search (read by dbo.FullTextSearchText) found in the credit queue's name.
-- OrderParam is BalancePointSearchOrderParamEnum's value (Name the credit queue's name, the points and VersionDate
-- the balance point's columns; null: by Id), Id last; rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.BalancePointBalancePointSearch_1("CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "OnlyVisible" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("BalanceId" bigint, "Name" text, "CreditQueueId" bigint, "CreditPoints" integer, "DebitPoints" integer, "Balance" integer, "NotChargedPoints" integer) LANGUAGE sql STABLE AS $$
    SELECT b."Id", q."Name", q."Id", coalesce(b."CreditPoints", 0), coalesce(b."DebitPoints", 0), coalesce(b."Balance", 0), b."NotChargedPoints"
      FROM dbo.BalancePoint AS b JOIN dbo.CreditQueue AS q ON q."Id" = b."CreditQueue"
     WHERE (BalancePointBalancePointSearch_1."CompanyCode" IS NULL OR b."CompanyCode" = BalancePointBalancePointSearch_1."CompanyCode") AND (BalancePointBalancePointSearch_1."Name" IS NULL OR q."Name" ILIKE BalancePointBalancePointSearch_1."Name")
       AND (NOT coalesce(BalancePointBalancePointSearch_1."OnlyVisible", false) OR coalesce(b."IsVisible", false))
     ORDER BY CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 0 THEN q."Name" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 1 THEN q."Name" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 2 THEN b."CreditPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 3 THEN b."CreditPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 4 THEN b."DebitPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 5 THEN b."DebitPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 6 THEN b."Balance" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 7 THEN b."Balance" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 8 THEN b."NotChargedPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 9 THEN b."NotChargedPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 10 THEN b."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_1."OrderParam" = 11 THEN b."VersionDate" END DESC NULLS LAST,
              b."Id"
    OFFSET GREATEST(coalesce(BalancePointBalancePointSearch_1."StartIdx", 1) - 1, 0) LIMIT (coalesce(BalancePointBalancePointSearch_1."EndIdx", 9223372036854775807) - coalesce(BalancePointBalancePointSearch_1."StartIdx", 1) + 1);
$$;
CREATE FUNCTION dbo.BalancePointBalancePointSearch_2("CompanyCode" text DEFAULT NULL, "Name" text DEFAULT NULL, "OnlyVisible" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("BalanceId" bigint, "Name" text, "CreditQueueId" bigint, "CreditPoints" integer, "DebitPoints" integer, "Balance" integer, "NotChargedPoints" integer) LANGUAGE sql STABLE AS $$
    SELECT b."Id", q."Name", q."Id", coalesce(b."CreditPoints", 0), coalesce(b."DebitPoints", 0), coalesce(b."Balance", 0), b."NotChargedPoints"
      FROM dbo.BalancePoint AS b JOIN dbo.CreditQueue AS q ON q."Id" = b."CreditQueue"
     WHERE (BalancePointBalancePointSearch_2."CompanyCode" IS NULL OR b."CompanyCode" = BalancePointBalancePointSearch_2."CompanyCode") AND (BalancePointBalancePointSearch_2."Name" IS NULL OR q."Name" ILIKE BalancePointBalancePointSearch_2."Name")
       AND (NOT coalesce(BalancePointBalancePointSearch_2."OnlyVisible", false) OR coalesce(b."IsVisible", false))
       AND (BalancePointBalancePointSearch_2."AllWords2Search" IS NULL OR q."Name" ILIKE '%' || dbo.FullTextSearchText(BalancePointBalancePointSearch_2."AllWords2Search") || '%')
     ORDER BY CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 0 THEN q."Name" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 1 THEN q."Name" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 2 THEN b."CreditPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 3 THEN b."CreditPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 4 THEN b."DebitPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 5 THEN b."DebitPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 6 THEN b."Balance" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 7 THEN b."Balance" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 8 THEN b."NotChargedPoints" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 9 THEN b."NotChargedPoints" END DESC NULLS LAST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 10 THEN b."VersionDate" END ASC NULLS FIRST,
              CASE WHEN BalancePointBalancePointSearch_2."OrderParam" = 11 THEN b."VersionDate" END DESC NULLS LAST,
              b."Id"
    OFFSET GREATEST(coalesce(BalancePointBalancePointSearch_2."StartIdx", 1) - 1, 0) LIMIT (coalesce(BalancePointBalancePointSearch_2."EndIdx", 9223372036854775807) - coalesce(BalancePointBalancePointSearch_2."StartIdx", 1) + 1);
$$;

-- The balance points a credit action charged, saved in one call (BalancePointRepository.BalancePointSave):
-- "ValuesSave" the rows of BalancePointBulkSave (a table of several columns, here a json array); a row
-- of Id 0 is inserted, the others take its credit and debit movements since they were read
-- (CreditPoints - OriginalCreditPoints, DebitPoints - OriginalDebitPoints) and its other values.
CREATE TYPE dbo.BalancePointBulkSaveRow AS ("CompanyCode" text, "UserCode" text, "CreditQueue" bigint, "CreditPoints" integer,
    "DebitPoints" integer, "OriginalCreditPoints" integer, "OriginalDebitPoints" integer, "Balance" integer, "PreviousBalance" integer,
    "NotChargedPoints" integer, "FirstMovement" timestamp, "LastMovement" timestamp, "IsVisible" boolean, "Id" bigint, "VersionNumber" integer);

CREATE FUNCTION dbo.BalancePointBulkSave("ValuesSave" jsonb DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "CreateAuthor" text DEFAULT NULL,
    "CreateDate" timestamp DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
BEGIN
    UPDATE dbo.BalancePoint AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CreditPoints" = coalesce(t."CreditPoints", 0) + coalesce(v."CreditPoints", 0) - coalesce(v."OriginalCreditPoints", 0),
           "DebitPoints" = coalesce(t."DebitPoints", 0) + coalesce(v."DebitPoints", 0) - coalesce(v."OriginalDebitPoints", 0),
           "Balance" = v."Balance", "PreviousBalance" = v."PreviousBalance", "NotChargedPoints" = v."NotChargedPoints",
           "FirstMovement" = v."FirstMovement", "LastMovement" = v."LastMovement", "IsVisible" = v."IsVisible",
           "AuditIsVisible" = BalancePointBulkSave."AuditIsVisible", "VersionAuthor" = BalancePointBulkSave."CreateAuthor",
           "VersionDate" = BalancePointBulkSave."CreateDate", "VersionSubstitute" = BalancePointBulkSave."CreateSubstitute",
           "VersionSubstituteRole" = BalancePointBulkSave."CreateSubstituteRole", "VersionAppName" = BalancePointBulkSave."CreateAppName",
           "VersionTransactionId" = BalancePointBulkSave."CreateTransactionId"
      FROM jsonb_populate_recordset(NULL::dbo.BalancePointBulkSaveRow, BalancePointBulkSave."ValuesSave") AS v
     WHERE coalesce(v."Id", 0) > 0 AND t."Id" = v."Id";
    RETURN QUERY
    INSERT INTO dbo.BalancePoint AS r ("VersionNumber", "CompanyCode", "UserCode", "CreditQueue", "CreditPoints", "DebitPoints", "Balance",
        "PreviousBalance", "NotChargedPoints", "FirstMovement", "LastMovement", "IsVisible", "AuditIsVisible", "CreateAuthor", "CreateDate",
        "CreateSubstitute", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId")
    SELECT 1, v."CompanyCode", v."UserCode", v."CreditQueue", v."CreditPoints", v."DebitPoints", v."Balance",
           v."PreviousBalance", v."NotChargedPoints", v."FirstMovement", v."LastMovement", v."IsVisible", coalesce(BalancePointBulkSave."AuditIsVisible", true),
           BalancePointBulkSave."CreateAuthor", BalancePointBulkSave."CreateDate", BalancePointBulkSave."CreateSubstitute",
           BalancePointBulkSave."CreateSubstituteRole", BalancePointBulkSave."CreateAppName", BalancePointBulkSave."CreateTransactionId"
      FROM jsonb_populate_recordset(NULL::dbo.BalancePointBulkSaveRow, BalancePointBulkSave."ValuesSave") AS v
     WHERE coalesce(v."Id", 0) = 0
    RETURNING r."Id";
END
$$;

-- A company's point activity on a credit queue (all queues when none is given), and the search of the
-- activity (the user shown is the row's UserCode; Events names the action; Reference the transaction's
-- reference; TransactionType the row's Type; ValueFrom..ValueTo the points used; AllWords2Search, read by
-- dbo.FullTextSearchText, found in the action name, transaction name or transaction reference;
-- ExactPhrase2Search found there as one piece; OneOrMoreWords2Search: any of its words (split on spaces) found
-- there; WordsToExclude2Search: none of its words found there; null or empty terms narrow nothing).
-- The search orders by PointActivityDetailSearchOrderParamEnum's value (null: by Id), Id last; rows
-- StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.PointActivityDetailGetPointActivityDetailByCompanyCode("CompanyCode" text DEFAULT NULL, "QueueId" bigint DEFAULT NULL)
RETURNS TABLE ("creditID" bigint, "CompanyCode" text, "Date" timestamp, "ExpirationDate" timestamp, "ServiceCode" text, "Type" integer, "UsedPoints" integer)
LANGUAGE sql STABLE AS $$
    SELECT t."CreditQueue", t."CompanyCode", t."Date", t."ExpirationDate", t."ServiceCode", t."Type", t."UsedPoints" FROM dbo.PointActivityDetail AS t
     WHERE t."CompanyCode" = PointActivityDetailGetPointActivityDetailByCompanyCode."CompanyCode"
       AND (PointActivityDetailGetPointActivityDetailByCompanyCode."QueueId" IS NULL OR t."CreditQueue" = PointActivityDetailGetPointActivityDetailByCompanyCode."QueueId")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PointActivityDetailPointActivityDetailSearch("AllWords2Search" text DEFAULT NULL, "ExactPhrase2Search" text DEFAULT NULL,
    "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "BalancePointId" bigint DEFAULT NULL,
    "CreditQueueId" bigint DEFAULT NULL, "TransactionDateFrom" timestamp DEFAULT NULL, "TransactionDateTo" timestamp DEFAULT NULL,
    "UserToDisplayName" text DEFAULT NULL, "Events" text DEFAULT NULL, "Reference" text DEFAULT NULL, "TransactionType" integer DEFAULT NULL,
    "ValueFrom" bigint DEFAULT NULL, "ValueTo" bigint DEFAULT NULL, "NotChargedTransaction" boolean DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "ActionName" text, "Date" timestamp, "ExpirationDate" timestamp, "NotCharged" boolean, "TransactionReference" text,
    "Type" integer, "UsedPoints" integer, "UserToDisplayName" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."ActionName", t."Date", t."ExpirationDate", coalesce(t."NotCharged", false), t."TransactionReference", t."Type", t."UsedPoints", t."UserCode"
      FROM dbo.PointActivityDetail AS t
     WHERE (PointActivityDetailPointActivityDetailSearch."CompanyCode" IS NULL OR t."CompanyCode" = PointActivityDetailPointActivityDetailSearch."CompanyCode")
       AND (PointActivityDetailPointActivityDetailSearch."CreditQueueId" IS NULL OR t."CreditQueue" = PointActivityDetailPointActivityDetailSearch."CreditQueueId")
       AND (PointActivityDetailPointActivityDetailSearch."BalancePointId" IS NULL OR t."CreditQueue" = (SELECT b."CreditQueue" FROM dbo.BalancePoint AS b WHERE b."Id" = PointActivityDetailPointActivityDetailSearch."BalancePointId"))
       AND (PointActivityDetailPointActivityDetailSearch."TransactionDateFrom" IS NULL OR t."Date" >= PointActivityDetailPointActivityDetailSearch."TransactionDateFrom")
       AND (PointActivityDetailPointActivityDetailSearch."TransactionDateTo" IS NULL OR t."Date" <= PointActivityDetailPointActivityDetailSearch."TransactionDateTo")
       AND (PointActivityDetailPointActivityDetailSearch."UserToDisplayName" IS NULL OR t."UserCode" ILIKE PointActivityDetailPointActivityDetailSearch."UserToDisplayName")
       AND (PointActivityDetailPointActivityDetailSearch."Events" IS NULL OR t."ActionName" ILIKE PointActivityDetailPointActivityDetailSearch."Events")
       AND (PointActivityDetailPointActivityDetailSearch."Reference" IS NULL OR t."TransactionReference" ILIKE PointActivityDetailPointActivityDetailSearch."Reference")
       AND (PointActivityDetailPointActivityDetailSearch."TransactionType" IS NULL OR t."Type" = PointActivityDetailPointActivityDetailSearch."TransactionType")
       AND (PointActivityDetailPointActivityDetailSearch."ValueFrom" IS NULL OR t."UsedPoints" >= PointActivityDetailPointActivityDetailSearch."ValueFrom")
       AND (PointActivityDetailPointActivityDetailSearch."ValueTo" IS NULL OR t."UsedPoints" <= PointActivityDetailPointActivityDetailSearch."ValueTo")
       AND (PointActivityDetailPointActivityDetailSearch."NotChargedTransaction" IS NULL OR coalesce(t."NotCharged", false) = PointActivityDetailPointActivityDetailSearch."NotChargedTransaction")
       AND (PointActivityDetailPointActivityDetailSearch."AllWords2Search" IS NULL
            OR t."ActionName" ILIKE '%' || dbo.FullTextSearchText(PointActivityDetailPointActivityDetailSearch."AllWords2Search") || '%'
            OR t."TransactionName" ILIKE '%' || dbo.FullTextSearchText(PointActivityDetailPointActivityDetailSearch."AllWords2Search") || '%'
            OR t."TransactionReference" ILIKE '%' || dbo.FullTextSearchText(PointActivityDetailPointActivityDetailSearch."AllWords2Search") || '%')
       AND (nullif(btrim(PointActivityDetailPointActivityDetailSearch."ExactPhrase2Search", '% '), '') IS NULL
            OR t."ActionName" ILIKE '%' || btrim(PointActivityDetailPointActivityDetailSearch."ExactPhrase2Search") || '%'
            OR t."TransactionName" ILIKE '%' || btrim(PointActivityDetailPointActivityDetailSearch."ExactPhrase2Search") || '%'
            OR t."TransactionReference" ILIKE '%' || btrim(PointActivityDetailPointActivityDetailSearch."ExactPhrase2Search") || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(coalesce(PointActivityDetailPointActivityDetailSearch."OneOrMoreWords2Search", ''), '\s+') AS w WHERE btrim(w, '%') <> '')
            OR EXISTS (SELECT 1 FROM regexp_split_to_table(PointActivityDetailPointActivityDetailSearch."OneOrMoreWords2Search", '\s+') AS w
                        WHERE btrim(w, '%') <> '' AND (t."ActionName" ILIKE '%' || w || '%' OR t."TransactionName" ILIKE '%' || w || '%' OR t."TransactionReference" ILIKE '%' || w || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(coalesce(PointActivityDetailPointActivityDetailSearch."WordsToExclude2Search", ''), '\s+') AS w
                        WHERE btrim(w, '%') <> '' AND (t."ActionName" ILIKE '%' || w || '%' OR t."TransactionName" ILIKE '%' || w || '%' OR t."TransactionReference" ILIKE '%' || w || '%'))
     ORDER BY CASE WHEN PointActivityDetailPointActivityDetailSearch."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN PointActivityDetailPointActivityDetailSearch."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              CASE WHEN PointActivityDetailPointActivityDetailSearch."OrderParam" = 2 THEN t."Date" END ASC NULLS FIRST,
              CASE WHEN PointActivityDetailPointActivityDetailSearch."OrderParam" = 3 THEN t."Date" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(PointActivityDetailPointActivityDetailSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(PointActivityDetailPointActivityDetailSearch."EndIdx", 9223372036854775807) - coalesce(PointActivityDetailPointActivityDetailSearch."StartIdx", 1) + 1);
$$;

-- The edit mode of the profile management screen (ApplicationUserProfileEditModeRepositoryGenerated:
-- ApplicationUserProfileEditModeGetAll, ApplicationUserProfileEditModeGetById, CUDApplicationUserProfileEditMode).
-- The entity maps only the base columns (BaseEntity.FillInternal reads Id and VersionNumber, no FillInternal
-- of its own) and its repository sends no column of its own (AddCommonParameters is empty), so the table
-- holds those and the audit fields. Update and delete take the "Id" when it is sent.
CREATE TABLE dbo.ApplicationUserProfileEditMode (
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

CREATE FUNCTION dbo.ApplicationUserProfileEditModeInsert("PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ApplicationUserProfileEditMode ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeUpdate("Id" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ApplicationUserProfileEditMode AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "AuditIsVisible" = coalesce(ApplicationUserProfileEditModeUpdate."AuditIsVisible", t."AuditIsVisible"),
           "VersionAuthor" = ApplicationUserProfileEditModeUpdate."VersionAuthor",
           "VersionCompanyCode" = ApplicationUserProfileEditModeUpdate."VersionCompanyCode",
           "VersionDate" = ApplicationUserProfileEditModeUpdate."VersionDate",
           "VersionSubstitute" = ApplicationUserProfileEditModeUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ApplicationUserProfileEditModeUpdate."VersionSubstituteRole",
           "VersionAppName" = ApplicationUserProfileEditModeUpdate."VersionAppName",
           "VersionTransactionId" = ApplicationUserProfileEditModeUpdate."VersionTransactionId"
     WHERE t."Id" = ApplicationUserProfileEditModeUpdate."Id" AND t."VersionNumber" = ApplicationUserProfileEditModeUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ApplicationUserProfileEditMode % version % was changed or deleted since it was read',
            ApplicationUserProfileEditModeUpdate."Id", ApplicationUserProfileEditModeUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ApplicationUserProfileEditMode AS t WHERE t."Id" = ApplicationUserProfileEditModeDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeGetById("Id" bigint)
RETURNS SETOF dbo.ApplicationUserProfileEditMode LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfileEditMode AS t WHERE t."Id" = ApplicationUserProfileEditModeGetById."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ApplicationUserProfileEditMode LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfileEditMode AS t WHERE t."Id" = ApplicationUserProfileEditModeGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeGetAll()
RETURNS SETOF dbo.ApplicationUserProfileEditMode LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfileEditMode ORDER BY "Id";
$$;

CREATE FUNCTION dbo.ApplicationUserProfileEditModeGetAllWithoutAuditFields()
RETURNS SETOF dbo.ApplicationUserProfileEditMode LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ApplicationUserProfileEditMode ORDER BY "Id";
$$;

-- The resets of ResetUserApplicationProfile and ApplicationUserProfileDelete (ApplicationUserProfileRepository
-- .ExecuteReset...StoreProcedure, called without a schema: the database's search_path starts with dbo). The
-- profile a user works with is chosen at sign-in among the profiles the user owns (and its customized one);
-- a reset takes the customization off the owner's ownerships: a user's of that owner type in the company (in
-- every company when none is given), a business unit's (OwnerType 2) anywhere. The ownerships stay:
-- ApplicationUserProfileDelete resets the owners of the profiles it deletes, then deletes them with the
-- profile. Each answers the ownerships it changed.
CREATE FUNCTION dbo.ResetSingleUserApplicationProfiles("userCode" text DEFAULT NULL, "ownerType" integer DEFAULT NULL, "companyCode" text DEFAULT NULL)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql AS $$
    UPDATE dbo.ApplicationProfileOwner AS t SET "VersionNumber" = t."VersionNumber" + 1, "IsCustomized" = false
     WHERE t."OwnerCode" = ResetSingleUserApplicationProfiles."userCode"
       AND t."OwnerType" = ResetSingleUserApplicationProfiles."ownerType"
       AND (ResetSingleUserApplicationProfiles."companyCode" IS NULL OR t."CompanyCode" = ResetSingleUserApplicationProfiles."companyCode")
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.ResetUserApplicationProfiles("businessUnitUniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.ApplicationProfileOwner LANGUAGE sql AS $$
    UPDATE dbo.ApplicationProfileOwner AS t SET "VersionNumber" = t."VersionNumber" + 1, "IsCustomized" = false
     WHERE t."OwnerCode" = ResetUserApplicationProfiles."businessUnitUniqueIdentifier"
       AND t."OwnerType" = 2
    RETURNING t.*;
$$;
