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

