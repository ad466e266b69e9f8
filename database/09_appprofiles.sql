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
