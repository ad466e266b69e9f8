-- Fenlalio.Translator.Entities.Core (055): the tables of languages, sentence groups, sentences and
-- their values, and the procedures the Translator services (068: Core, Globalsearch) reach through
-- 055's repositories, as PostgreSQL functions called SELECT * FROM dbo.Proc("Name" := @Name, ...).
-- Column names are the ones BaseEntity.Fill and the entities' FillInternal read; parameter names
-- are the repositories'.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.Language (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ActivationState" integer,
    "Code" text NOT NULL UNIQUE CHECK ("Code" <> ''),
    "Description" text,
    "FallBackLanguage" bigint REFERENCES dbo.Language ("Id"),
    "FlagImageHash" text,
    "IsHorizontal" boolean NOT NULL DEFAULT false,
    "Name" text,
    "ParentLanguage" bigint REFERENCES dbo.Language ("Id"),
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
CREATE TYPE dbo.LanguageWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "ActivationState" integer,
    "Code" text, "Description" text, "FallBackLanguage" bigint, "FlagImageHash" text, "IsHorizontal" boolean,
    "Name" text, "ParentLanguage" bigint);

CREATE FUNCTION dbo.LanguageGetAll()
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language ORDER BY "Id";
$$;

CREATE FUNCTION dbo.LanguageGetAllWithoutAuditFields()
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "ActivationState", "Code", "Description", "FallBackLanguage", "FlagImageHash",
        "IsHorizontal", "Name", "ParentLanguage"
      FROM dbo.Language ORDER BY "Id";
$$;

-- Language: insert, update, delete and read by id (EntityRepository<Language>, LanguageRepositoryGenerated).
CREATE FUNCTION dbo.LanguageInsert("ActivationState" integer, "Code" text, "Description" text, "FallBackLanguage" bigint, "FlagImageHash" text, "IsHorizontal" boolean, "Name" text, "ParentLanguage" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Language ("VersionNumber", "ActivationState", "Code", "Description", "FallBackLanguage", "FlagImageHash", "IsHorizontal", "Name", "ParentLanguage", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, LanguageInsert."ActivationState", LanguageInsert."Code", LanguageInsert."Description", LanguageInsert."FallBackLanguage", LanguageInsert."FlagImageHash", LanguageInsert."IsHorizontal", LanguageInsert."Name", LanguageInsert."ParentLanguage", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.LanguageUpdate("Id" bigint, "ActivationState" integer, "Code" text, "Description" text, "FallBackLanguage" bigint, "FlagImageHash" text, "IsHorizontal" boolean, "Name" text, "ParentLanguage" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Language AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ActivationState" = LanguageUpdate."ActivationState",
           "Code" = LanguageUpdate."Code",
           "Description" = LanguageUpdate."Description",
           "FallBackLanguage" = LanguageUpdate."FallBackLanguage",
           "FlagImageHash" = LanguageUpdate."FlagImageHash",
           "IsHorizontal" = LanguageUpdate."IsHorizontal",
           "Name" = LanguageUpdate."Name",
           "ParentLanguage" = LanguageUpdate."ParentLanguage",
           "AuditIsVisible" = LanguageUpdate."AuditIsVisible",
           "VersionAuthor" = LanguageUpdate."VersionAuthor",
           "VersionCompanyCode" = LanguageUpdate."VersionCompanyCode",
           "VersionDate" = LanguageUpdate."VersionDate",
           "VersionSubstitute" = LanguageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = LanguageUpdate."VersionSubstituteRole",
           "VersionAppName" = LanguageUpdate."VersionAppName",
           "VersionTransactionId" = LanguageUpdate."VersionTransactionId"
     WHERE t."Id" = LanguageUpdate."Id" AND t."VersionNumber" = LanguageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Language % version % was changed or deleted since it was read',
            LanguageUpdate."Id", LanguageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.LanguageDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Language AS t WHERE t."Id" = LanguageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetById("Id" bigint)
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language AS t WHERE t."Id" = LanguageGetById."Id";
$$;

CREATE FUNCTION dbo.LanguageGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage", t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage" FROM dbo.Language AS t WHERE t."Id" = LanguageGetByIdWithoutAuditFields."Id";
$$;

-- HorizontalLanguage (HorizontalLanguageRepository): the languages a new language is combined with
-- (SaveLanguage, HorizontalLanguageHelper).
CREATE TABLE dbo.HorizontalLanguage (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ActivationState" integer,
    "Code" text NOT NULL UNIQUE,
    "Description" text,
    "Name" text,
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

CREATE TYPE dbo.HorizontalLanguageWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "ActivationState" integer, "Code" text, "Description" text, "Name" text);

CREATE FUNCTION dbo.HorizontalLanguageInsert("ActivationState" integer, "Code" text, "Description" text, "Name" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.HorizontalLanguage ("VersionNumber", "ActivationState", "Code", "Description", "Name", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, HorizontalLanguageInsert."ActivationState", HorizontalLanguageInsert."Code", HorizontalLanguageInsert."Description", HorizontalLanguageInsert."Name", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageUpdate("Id" bigint, "ActivationState" integer, "Code" text, "Description" text, "Name" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.HorizontalLanguage AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ActivationState" = HorizontalLanguageUpdate."ActivationState",
           "Code" = HorizontalLanguageUpdate."Code",
           "Description" = HorizontalLanguageUpdate."Description",
           "Name" = HorizontalLanguageUpdate."Name",
           "AuditIsVisible" = HorizontalLanguageUpdate."AuditIsVisible",
           "VersionAuthor" = HorizontalLanguageUpdate."VersionAuthor",
           "VersionCompanyCode" = HorizontalLanguageUpdate."VersionCompanyCode",
           "VersionDate" = HorizontalLanguageUpdate."VersionDate",
           "VersionSubstitute" = HorizontalLanguageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = HorizontalLanguageUpdate."VersionSubstituteRole",
           "VersionAppName" = HorizontalLanguageUpdate."VersionAppName",
           "VersionTransactionId" = HorizontalLanguageUpdate."VersionTransactionId"
     WHERE t."Id" = HorizontalLanguageUpdate."Id" AND t."VersionNumber" = HorizontalLanguageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 HorizontalLanguage % version % was changed or deleted since it was read',
            HorizontalLanguageUpdate."Id", HorizontalLanguageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.HorizontalLanguageDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.HorizontalLanguage AS t WHERE t."Id" = HorizontalLanguageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetById("Id" bigint)
RETURNS SETOF dbo.HorizontalLanguage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguage AS t WHERE t."Id" = HorizontalLanguageGetById."Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.HorizontalLanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."Name" FROM dbo.HorizontalLanguage AS t WHERE t."Id" = HorizontalLanguageGetByIdWithoutAuditFields."Id";
$$;

-- SentenceGroup (SentenceGroup.autogen.cs): groups of sentences, found by Code.
CREATE TABLE dbo.SentenceGroup (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text NOT NULL,
    "CreatedFromImport" boolean NOT NULL DEFAULT false,
    "Description" text,
    "GroupType" integer,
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

CREATE TYPE dbo.SentenceGroupWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Code" text, "CreatedFromImport" boolean, "Description" text, "GroupType" integer);

CREATE FUNCTION dbo.SentenceGroupInsert("Code" text, "CreatedFromImport" boolean, "Description" text, "GroupType" integer, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.SentenceGroup ("VersionNumber", "Code", "CreatedFromImport", "Description", "GroupType", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, SentenceGroupInsert."Code", SentenceGroupInsert."CreatedFromImport", SentenceGroupInsert."Description", SentenceGroupInsert."GroupType", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SentenceGroupUpdate("Id" bigint, "Code" text, "CreatedFromImport" boolean, "Description" text, "GroupType" integer, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.SentenceGroup AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = SentenceGroupUpdate."Code",
           "CreatedFromImport" = SentenceGroupUpdate."CreatedFromImport",
           "Description" = SentenceGroupUpdate."Description",
           "GroupType" = SentenceGroupUpdate."GroupType",
           "AuditIsVisible" = SentenceGroupUpdate."AuditIsVisible",
           "VersionAuthor" = SentenceGroupUpdate."VersionAuthor",
           "VersionCompanyCode" = SentenceGroupUpdate."VersionCompanyCode",
           "VersionDate" = SentenceGroupUpdate."VersionDate",
           "VersionSubstitute" = SentenceGroupUpdate."VersionSubstitute",
           "VersionSubstituteRole" = SentenceGroupUpdate."VersionSubstituteRole",
           "VersionAppName" = SentenceGroupUpdate."VersionAppName",
           "VersionTransactionId" = SentenceGroupUpdate."VersionTransactionId"
     WHERE t."Id" = SentenceGroupUpdate."Id" AND t."VersionNumber" = SentenceGroupUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 SentenceGroup % version % was changed or deleted since it was read',
            SentenceGroupUpdate."Id", SentenceGroupUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.SentenceGroupDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.SentenceGroup AS t WHERE t."Id" = SentenceGroupDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.SentenceGroupGetById("Id" bigint)
RETURNS SETOF dbo.SentenceGroup LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGroup AS t WHERE t."Id" = SentenceGroupGetById."Id";
$$;

CREATE FUNCTION dbo.SentenceGroupGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.SentenceGroupWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."Description", t."GroupType" FROM dbo.SentenceGroup AS t WHERE t."Id" = SentenceGroupGetByIdWithoutAuditFields."Id";
$$;

-- Sentence (SentenceRepositoryGenerated): a translatable text, keyed by Code and SentenceType, in a group.
CREATE TABLE dbo.Sentence (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text NOT NULL,
    "CreatedFromImport" boolean NOT NULL DEFAULT false,
    "DeployPackageVersion" text,
    "Description" text,
    "FallBackSentence" bigint REFERENCES dbo.Sentence ("Id"),
    "Group" bigint REFERENCES dbo.SentenceGroup ("Id"),
    "MigAdditionalInfo" text,
    "MigFriendlyId" text,
    "MigMvcFilePath" text,
    "MigNewCode" text,
    "MigOldCode" text,
    "MigRealFullPath" text,
    "MvcValue" text,
    "SentenceType" integer,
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
    "VersionTransactionId" uuid,
    UNIQUE ("Code", "SentenceType")
);

CREATE TYPE dbo.SentenceWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Code" text, "CreatedFromImport" boolean, "DeployPackageVersion" text, "Description" text, "FallBackSentence" bigint, "Group" bigint, "MigAdditionalInfo" text, "MigFriendlyId" text, "MigMvcFilePath" text, "MigNewCode" text, "MigOldCode" text, "MigRealFullPath" text, "MvcValue" text, "SentenceType" integer, "State" integer);

CREATE FUNCTION dbo.SentenceInsert("Code" text, "CreatedFromImport" boolean, "DeployPackageVersion" text, "Description" text, "FallBackSentence" bigint, "Group" bigint, "MigAdditionalInfo" text, "MigFriendlyId" text, "MigMvcFilePath" text, "MigNewCode" text, "MigOldCode" text, "MigRealFullPath" text, "MvcValue" text, "SentenceType" integer, "State" integer, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Sentence ("VersionNumber", "Code", "CreatedFromImport", "DeployPackageVersion", "Description", "FallBackSentence", "Group", "MigAdditionalInfo", "MigFriendlyId", "MigMvcFilePath", "MigNewCode", "MigOldCode", "MigRealFullPath", "MvcValue", "SentenceType", "State", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, SentenceInsert."Code", SentenceInsert."CreatedFromImport", SentenceInsert."DeployPackageVersion", SentenceInsert."Description", SentenceInsert."FallBackSentence", SentenceInsert."Group", SentenceInsert."MigAdditionalInfo", SentenceInsert."MigFriendlyId", SentenceInsert."MigMvcFilePath", SentenceInsert."MigNewCode", SentenceInsert."MigOldCode", SentenceInsert."MigRealFullPath", SentenceInsert."MvcValue", SentenceInsert."SentenceType", SentenceInsert."State", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SentenceUpdate("Id" bigint, "Code" text, "CreatedFromImport" boolean, "DeployPackageVersion" text, "Description" text, "FallBackSentence" bigint, "Group" bigint, "MigAdditionalInfo" text, "MigFriendlyId" text, "MigMvcFilePath" text, "MigNewCode" text, "MigOldCode" text, "MigRealFullPath" text, "MvcValue" text, "SentenceType" integer, "State" integer, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Sentence AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = SentenceUpdate."Code",
           "CreatedFromImport" = SentenceUpdate."CreatedFromImport",
           "DeployPackageVersion" = SentenceUpdate."DeployPackageVersion",
           "Description" = SentenceUpdate."Description",
           "FallBackSentence" = SentenceUpdate."FallBackSentence",
           "Group" = SentenceUpdate."Group",
           "MigAdditionalInfo" = SentenceUpdate."MigAdditionalInfo",
           "MigFriendlyId" = SentenceUpdate."MigFriendlyId",
           "MigMvcFilePath" = SentenceUpdate."MigMvcFilePath",
           "MigNewCode" = SentenceUpdate."MigNewCode",
           "MigOldCode" = SentenceUpdate."MigOldCode",
           "MigRealFullPath" = SentenceUpdate."MigRealFullPath",
           "MvcValue" = SentenceUpdate."MvcValue",
           "SentenceType" = SentenceUpdate."SentenceType",
           "State" = SentenceUpdate."State",
           "AuditIsVisible" = SentenceUpdate."AuditIsVisible",
           "VersionAuthor" = SentenceUpdate."VersionAuthor",
           "VersionCompanyCode" = SentenceUpdate."VersionCompanyCode",
           "VersionDate" = SentenceUpdate."VersionDate",
           "VersionSubstitute" = SentenceUpdate."VersionSubstitute",
           "VersionSubstituteRole" = SentenceUpdate."VersionSubstituteRole",
           "VersionAppName" = SentenceUpdate."VersionAppName",
           "VersionTransactionId" = SentenceUpdate."VersionTransactionId"
     WHERE t."Id" = SentenceUpdate."Id" AND t."VersionNumber" = SentenceUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Sentence % version % was changed or deleted since it was read',
            SentenceUpdate."Id", SentenceUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.SentenceDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Sentence AS t WHERE t."Id" = SentenceDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.SentenceGetById("Id" bigint)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence AS t WHERE t."Id" = SentenceGetById."Id";
$$;

CREATE FUNCTION dbo.SentenceGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."DeployPackageVersion", t."Description", t."FallBackSentence", t."Group", t."MigAdditionalInfo", t."MigFriendlyId", t."MigMvcFilePath", t."MigNewCode", t."MigOldCode", t."MigRealFullPath", t."MvcValue", t."SentenceType", t."State" FROM dbo.Sentence AS t WHERE t."Id" = SentenceGetByIdWithoutAuditFields."Id";
$$;

-- SentenceValue (SentenceValue.Repository.Generated.cs): the text of one sentence in one language.
CREATE TABLE dbo.SentenceValue (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CreatedFromImport" boolean NOT NULL DEFAULT false,
    "Language" bigint NOT NULL REFERENCES dbo.Language ("Id"),
    "Sentence" bigint NOT NULL REFERENCES dbo.Sentence ("Id"),
    "Value" text,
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
    "VersionTransactionId" uuid,
    UNIQUE ("Sentence", "Language")
);

CREATE TYPE dbo.SentenceValueWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "CreatedFromImport" boolean, "Language" bigint, "Sentence" bigint, "Value" text);

CREATE FUNCTION dbo.SentenceValueInsert("CreatedFromImport" boolean, "Language" bigint, "Sentence" bigint, "Value" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.SentenceValue ("VersionNumber", "CreatedFromImport", "Language", "Sentence", "Value", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, SentenceValueInsert."CreatedFromImport", SentenceValueInsert."Language", SentenceValueInsert."Sentence", SentenceValueInsert."Value", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SentenceValueUpdate("Id" bigint, "CreatedFromImport" boolean, "Language" bigint, "Sentence" bigint, "Value" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.SentenceValue AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CreatedFromImport" = SentenceValueUpdate."CreatedFromImport",
           "Language" = SentenceValueUpdate."Language",
           "Sentence" = SentenceValueUpdate."Sentence",
           "Value" = SentenceValueUpdate."Value",
           "AuditIsVisible" = SentenceValueUpdate."AuditIsVisible",
           "VersionAuthor" = SentenceValueUpdate."VersionAuthor",
           "VersionCompanyCode" = SentenceValueUpdate."VersionCompanyCode",
           "VersionDate" = SentenceValueUpdate."VersionDate",
           "VersionSubstitute" = SentenceValueUpdate."VersionSubstitute",
           "VersionSubstituteRole" = SentenceValueUpdate."VersionSubstituteRole",
           "VersionAppName" = SentenceValueUpdate."VersionAppName",
           "VersionTransactionId" = SentenceValueUpdate."VersionTransactionId"
     WHERE t."Id" = SentenceValueUpdate."Id" AND t."VersionNumber" = SentenceValueUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 SentenceValue % version % was changed or deleted since it was read',
            SentenceValueUpdate."Id", SentenceValueUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.SentenceValueDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.SentenceValue AS t WHERE t."Id" = SentenceValueDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.SentenceValueGetById("Id" bigint)
RETURNS SETOF dbo.SentenceValue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceValue AS t WHERE t."Id" = SentenceValueGetById."Id";
$$;

CREATE FUNCTION dbo.SentenceValueGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CreatedFromImport", t."Language", t."Sentence", t."Value" FROM dbo.SentenceValue AS t WHERE t."Id" = SentenceValueGetByIdWithoutAuditFields."Id";
$$;

-- Language by code (GetLanguageByCode, GetSentenceValue, InsertSentence, GetMasterLanguage: "en-us").
-- Codes are compared without case here and in the other by-code reads, as under SQL Server's default collation.
CREATE FUNCTION dbo.LanguageGetByCode("Code" text)
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language AS t WHERE lower(t."Code") = lower(LanguageGetByCode."Code");
$$;

CREATE FUNCTION dbo.LanguageGetByCodeWithoutAuditFields("Code" text)
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage",
           t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage"
      FROM dbo.Language AS t WHERE lower(t."Code") = lower(LanguageGetByCodeWithoutAuditFields."Code");
$$;

-- The languages that fall back to, or descend from, a language (CUDLanguage's delete).
CREATE FUNCTION dbo.LanguageGetByFallBackLanguage("FallBackLanguageId" bigint)
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language AS t WHERE t."FallBackLanguage" = LanguageGetByFallBackLanguage."FallBackLanguageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetByFallBackLanguageWithoutAuditFields("FallBackLanguageId" bigint)
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage",
           t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage"
      FROM dbo.Language AS t WHERE t."FallBackLanguage" = LanguageGetByFallBackLanguageWithoutAuditFields."FallBackLanguageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetByParentLanguage("ParentLanguageId" bigint)
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language AS t WHERE t."ParentLanguage" = LanguageGetByParentLanguage."ParentLanguageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetByParentLanguageWithoutAuditFields("ParentLanguageId" bigint)
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage",
           t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage"
      FROM dbo.Language AS t WHERE t."ParentLanguage" = LanguageGetByParentLanguageWithoutAuditFields."ParentLanguageId" ORDER BY t."Id";
$$;

-- LanguageSearch: every text filter given matches as a part of the code or name (a filter the
-- repository already wrapped in % matches the same; AllWords2Search, plain or in the full-text form,
-- is read by dbo.FullTextSearchText); WordsToExclude2Search drops rows holding it.
-- OrderParam is LanguageSearchOrderParamEnum's value (Name, Code, VersionDate; ASC/DESC), Id last;
-- rows StartIdx..EndIdx (from 1) of that order (Id order when OrderParam is null).
CREATE FUNCTION dbo.LanguageLanguageSearch("AllWords2Search" text, "ExactPhrase2Search" text,
    "OneOrMoreWords2Search" text, "WordsToExclude2Search" text, "Name" text, "Code" text, "State" integer,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "State" integer, "FlagImageHash" text, "FlagImageURI" text)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."Name", s."State", s."FlagImageHash", s."FlagImageURI" FROM (
        SELECT t."Id", t."Code", t."Name", t."ActivationState" AS "State", t."FlagImageHash", NULL::text AS "FlagImageURI",
               row_number() OVER (ORDER BY
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 0 THEN t."Name" END ASC NULLS FIRST,
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 1 THEN t."Name" END DESC NULLS LAST,
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 2 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 3 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 4 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN LanguageLanguageSearch."OrderParam" = 5 THEN t."VersionDate" END DESC NULLS LAST,
                   t."Id") AS n
          FROM dbo.Language AS t
         WHERE (LanguageLanguageSearch."Name" IS NULL OR t."Name" ILIKE '%' || LanguageLanguageSearch."Name" || '%')
           AND (LanguageLanguageSearch."Code" IS NULL OR t."Code" ILIKE '%' || LanguageLanguageSearch."Code" || '%')
           AND (LanguageLanguageSearch."State" IS NULL OR t."ActivationState" = LanguageLanguageSearch."State")
           AND (LanguageLanguageSearch."AllWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Name") ILIKE '%' || dbo.FullTextSearchText(LanguageLanguageSearch."AllWords2Search") || '%')
           AND (LanguageLanguageSearch."ExactPhrase2Search" IS NULL OR concat_ws(' ', t."Code", t."Name") ILIKE '%' || LanguageLanguageSearch."ExactPhrase2Search" || '%')
           AND (LanguageLanguageSearch."OneOrMoreWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Name") ILIKE '%' || LanguageLanguageSearch."OneOrMoreWords2Search" || '%')
           AND (LanguageLanguageSearch."WordsToExclude2Search" IS NULL OR concat_ws(' ', t."Code", t."Name") NOT ILIKE '%' || LanguageLanguageSearch."WordsToExclude2Search" || '%')
    ) AS s
     WHERE s.n BETWEEN LanguageLanguageSearch."StartIdx" AND LanguageLanguageSearch."EndIdx"
     ORDER BY s.n;
$$;

-- The statistics (CountTranslations, the Translator web application's Stats): per language, the
-- sentences that have a non-empty value in it.
CREATE FUNCTION dbo.LanguageCountTranslations("Dummy" text)
RETURNS TABLE ("LanguageName" text, "LanguageCode" text, "CountTranslations" integer)
LANGUAGE sql STABLE AS $$
    SELECT l."Name", l."Code", count(v."Id")::integer
      FROM dbo.Language AS l
      LEFT JOIN dbo.SentenceValue AS v ON v."Language" = l."Id" AND coalesce(v."Value", '') <> ''
     GROUP BY l."Id", l."Name", l."Code"
     ORDER BY l."Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetAll()
RETURNS SETOF dbo.HorizontalLanguage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguage ORDER BY "Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetAllWithoutAuditFields()
RETURNS SETOF dbo.HorizontalLanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."Name"
      FROM dbo.HorizontalLanguage AS t ORDER BY t."Id";
$$;

-- Groups by code (InsertSentence's group; a GroupType given keeps only groups of that type).
CREATE FUNCTION dbo.SentenceGroupSentenceGroupGetByCode("Code" text, "GroupType" integer)
RETURNS SETOF dbo.SentenceGroup LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGroup AS t
     WHERE lower(t."Code") = lower(SentenceGroupSentenceGroupGetByCode."Code")
       AND (SentenceGroupSentenceGroupGetByCode."GroupType" IS NULL OR t."GroupType" = SentenceGroupSentenceGroupGetByCode."GroupType")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceGroupSentenceGroupGetByCodeWithoutAuditFields("Code" text, "GroupType" integer)
RETURNS SETOF dbo.SentenceGroupWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."Description", t."GroupType"
      FROM dbo.SentenceGroupSentenceGroupGetByCode("Code", "GroupType") AS t;
$$;

CREATE FUNCTION dbo.SentenceGroupGetAll()
RETURNS SETOF dbo.SentenceGroup LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGroup ORDER BY "Id";
$$;

CREATE FUNCTION dbo.SentenceGroupGetAllWithoutAuditFields()
RETURNS SETOF dbo.SentenceGroupWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."Description", t."GroupType"
      FROM dbo.SentenceGroup AS t ORDER BY t."Id";
$$;

-- SentenceGroupSearch: the text filters match a part of the code or description, as in LanguageSearch.
-- OrderParam is SentenceGroupSearchOrderParamEnum's value (Code, GroupType, VersionDate; ASC/DESC), Id last.
CREATE FUNCTION dbo.SentenceGroupSentenceGroupSearch("AllWords2Search" text, "ExactPhrase2Search" text,
    "OneOrMoreWords2Search" text, "WordsToExclude2Search" text, "Code" text, "GroupType" integer,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text, "GroupType" integer)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."GroupType" FROM (
        SELECT t."Id", t."Code", t."GroupType", row_number() OVER (ORDER BY
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 0 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 1 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 2 THEN t."GroupType" END ASC NULLS FIRST,
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 3 THEN t."GroupType" END DESC NULLS LAST,
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 4 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN SentenceGroupSentenceGroupSearch."OrderParam" = 5 THEN t."VersionDate" END DESC NULLS LAST,
                   t."Id") AS n
          FROM dbo.SentenceGroup AS t
         WHERE (SentenceGroupSentenceGroupSearch."Code" IS NULL OR t."Code" ILIKE '%' || SentenceGroupSentenceGroupSearch."Code" || '%')
           AND (SentenceGroupSentenceGroupSearch."GroupType" IS NULL OR t."GroupType" = SentenceGroupSentenceGroupSearch."GroupType")
           AND (SentenceGroupSentenceGroupSearch."AllWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || dbo.FullTextSearchText(SentenceGroupSentenceGroupSearch."AllWords2Search") || '%')
           AND (SentenceGroupSentenceGroupSearch."ExactPhrase2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || SentenceGroupSentenceGroupSearch."ExactPhrase2Search" || '%')
           AND (SentenceGroupSentenceGroupSearch."OneOrMoreWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || SentenceGroupSentenceGroupSearch."OneOrMoreWords2Search" || '%')
           AND (SentenceGroupSentenceGroupSearch."WordsToExclude2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") NOT ILIKE '%' || SentenceGroupSentenceGroupSearch."WordsToExclude2Search" || '%')
    ) AS s
     WHERE s.n BETWEEN SentenceGroupSentenceGroupSearch."StartIdx" AND SentenceGroupSentenceGroupSearch."EndIdx"
     ORDER BY s.n;
$$;

-- Sentence by code and type (SentenceGetByCode; GetByCode of GetSentenceValue and InsertSentence).
CREATE FUNCTION dbo.SentenceSentenceGetByCode("Code" text, "SentenceType" integer)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence AS t
     WHERE lower(t."Code") = lower(SentenceSentenceGetByCode."Code") AND t."SentenceType" IS NOT DISTINCT FROM SentenceSentenceGetByCode."SentenceType";
$$;

CREATE FUNCTION dbo.SentenceSentenceGetByCodeWithoutAuditFields("Code" text, "SentenceType" integer)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."DeployPackageVersion", t."Description",
           t."FallBackSentence", t."Group", t."MigAdditionalInfo", t."MigFriendlyId", t."MigMvcFilePath", t."MigNewCode",
           t."MigOldCode", t."MigRealFullPath", t."MvcValue", t."SentenceType", t."State"
      FROM dbo.Sentence AS t
     WHERE lower(t."Code") = lower(SentenceSentenceGetByCodeWithoutAuditFields."Code")
       AND t."SentenceType" IS NOT DISTINCT FROM SentenceSentenceGetByCodeWithoutAuditFields."SentenceType";
$$;

CREATE FUNCTION dbo.SentenceGetByCode("SentenceCode" text, "SentenceType" integer)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceGetByCode("SentenceCode", "SentenceType");
$$;

CREATE FUNCTION dbo.SentenceGetByCodeWithoutAuditFields("SentenceCode" text, "SentenceType" integer)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceGetByCodeWithoutAuditFields("SentenceCode", "SentenceType");
$$;

-- SentenceSearch: _1 filters the sentences, _2 (ValueToSearch given) also keeps only those with a
-- value holding ValueToSearch in some language. Text filters match a part of the code or description
-- (AllWords2Search read by dbo.FullTextSearchText). OrderParam is SentenceSearchOrderParamEnum's value
-- (Code, SentenceType, VersionDate; ASC/DESC), Id last.
CREATE FUNCTION dbo.SentenceSentenceSearch_1("AllWords2Search" text, "ExactPhrase2Search" text,
    "OneOrMoreWords2Search" text, "WordsToExclude2Search" text, "Code" text, "SentenceType" integer,
    "ValueToSearch" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."SentenceType" FROM (
        SELECT t."Id", t."Code", t."SentenceType", row_number() OVER (ORDER BY
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 0 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 1 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 2 THEN t."SentenceType" END ASC NULLS FIRST,
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 3 THEN t."SentenceType" END DESC NULLS LAST,
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 4 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN SentenceSentenceSearch_1."OrderParam" = 5 THEN t."VersionDate" END DESC NULLS LAST,
                   t."Id") AS n
          FROM dbo.Sentence AS t
         WHERE (SentenceSentenceSearch_1."Code" IS NULL OR t."Code" ILIKE '%' || SentenceSentenceSearch_1."Code" || '%')
           AND (SentenceSentenceSearch_1."SentenceType" IS NULL OR t."SentenceType" = SentenceSentenceSearch_1."SentenceType")
           AND (SentenceSentenceSearch_1."ValueToSearch" IS NULL OR EXISTS (SELECT 1 FROM dbo.SentenceValue AS v
                 WHERE v."Sentence" = t."Id" AND v."Value" ILIKE '%' || SentenceSentenceSearch_1."ValueToSearch" || '%'))
           AND (SentenceSentenceSearch_1."AllWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || dbo.FullTextSearchText(SentenceSentenceSearch_1."AllWords2Search") || '%')
           AND (SentenceSentenceSearch_1."ExactPhrase2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || SentenceSentenceSearch_1."ExactPhrase2Search" || '%')
           AND (SentenceSentenceSearch_1."OneOrMoreWords2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") ILIKE '%' || SentenceSentenceSearch_1."OneOrMoreWords2Search" || '%')
           AND (SentenceSentenceSearch_1."WordsToExclude2Search" IS NULL OR concat_ws(' ', t."Code", t."Description") NOT ILIKE '%' || SentenceSentenceSearch_1."WordsToExclude2Search" || '%')
    ) AS s
     WHERE s.n BETWEEN SentenceSentenceSearch_1."StartIdx" AND SentenceSentenceSearch_1."EndIdx"
     ORDER BY s.n;
$$;

CREATE FUNCTION dbo.SentenceSentenceSearch_2("AllWords2Search" text, "ExactPhrase2Search" text,
    "OneOrMoreWords2Search" text, "WordsToExclude2Search" text, "Code" text, "SentenceType" integer,
    "ValueToSearch" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceSearch_1("AllWords2Search", "ExactPhrase2Search", "OneOrMoreWords2Search",
        "WordsToExclude2Search", "Code", "SentenceType", "ValueToSearch", "StartIdx", "EndIdx", "OrderParam");
$$;

-- The value of a sentence (code and type) in a language (code): GetSentenceValue.
CREATE FUNCTION dbo.SentenceValueGetValue("SentenceCode" text, "SentenceType" integer, "LanguageCode" text)
RETURNS SETOF dbo.SentenceValue LANGUAGE sql STABLE AS $$
    SELECT v.* FROM dbo.SentenceValue AS v
      JOIN dbo.Sentence AS s ON s."Id" = v."Sentence"
      JOIN dbo.Language AS l ON l."Id" = v."Language"
     WHERE lower(s."Code") = lower(SentenceValueGetValue."SentenceCode") AND s."SentenceType" IS NOT DISTINCT FROM SentenceValueGetValue."SentenceType" AND lower(l."Code") = lower(SentenceValueGetValue."LanguageCode");
$$;

CREATE FUNCTION dbo.SentenceValueGetValueWithoutAuditFields("SentenceCode" text, "SentenceType" integer, "LanguageCode" text)
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT v."Id", v."VersionNumber", v."CreatedFromImport", v."Language", v."Sentence", v."Value"
      FROM dbo.SentenceValueGetValue("SentenceCode", "SentenceType", "LanguageCode") AS v;
$$;

-- The values of a sentence, or of a language (their Values child lists).
CREATE FUNCTION dbo.SentenceValueBySentenceValues("SentenceId" bigint)
RETURNS SETOF dbo.SentenceValue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceValue AS t WHERE t."Sentence" = "SentenceId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceValueBySentenceValuesWithoutAuditFields("SentenceId" bigint)
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CreatedFromImport", t."Language", t."Sentence", t."Value"
      FROM dbo.SentenceValue AS t WHERE t."Sentence" = "SentenceId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceValueByLanguageValues("LanguageId" bigint)
RETURNS SETOF dbo.SentenceValue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceValue AS t WHERE t."Language" = "LanguageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceValueByLanguageValuesWithoutAuditFields("LanguageId" bigint)
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CreatedFromImport", t."Language", t."Sentence", t."Value"
      FROM dbo.SentenceValue AS t WHERE t."Language" = "LanguageId" ORDER BY t."Id";
$$;

-- Folder (009 FolderRepositoryGenerated), the saved folders that the Globalsearch service's
-- InitGlobalSearchModel lists, with their owners (FolderOwner: OwnerType 0 a user, 1 a company, by
-- OwnerCode) and arguments (FolderArgument), the child lists the folder's data contract reads.
CREATE TABLE dbo.Folder (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "FolderCode" text,
    "FolderType" integer,
    "Icon" text,
    "Label" text,
    "Name" text,
    "ScreenCode" text,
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

CREATE TYPE dbo.FolderWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "FolderCode" text, "FolderType" integer, "Icon" text, "Label" text, "Name" text, "ScreenCode" text);

CREATE TABLE dbo.FolderOwner (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CreatedByUserCode" text,
    "FolderId" bigint NOT NULL REFERENCES dbo.Folder ("Id") ON DELETE CASCADE,
    "OwnerCode" text,
    "OwnerType" integer,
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

CREATE TYPE dbo.FolderOwnerWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "CreatedByUserCode" text, "FolderId" bigint, "OwnerCode" text, "OwnerType" integer);

CREATE TABLE dbo.FolderArgument (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "FolderId" bigint NOT NULL REFERENCES dbo.Folder ("Id") ON DELETE CASCADE,
    "Name" text,
    "Value" text,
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

CREATE TYPE dbo.FolderArgumentWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "FolderId" bigint, "Name" text, "Value" text);

CREATE FUNCTION dbo.FolderOwnerByFolderOwner("FolderId" bigint)
RETURNS SETOF dbo.FolderOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderOwner AS t WHERE t."FolderId" = FolderOwnerByFolderOwner."FolderId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FolderOwnerByFolderOwnerWithoutAuditFields("FolderId" bigint)
RETURNS SETOF dbo.FolderOwnerWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CreatedByUserCode", t."FolderId", t."OwnerCode", t."OwnerType" FROM dbo.FolderOwner AS t WHERE t."FolderId" = FolderOwnerByFolderOwnerWithoutAuditFields."FolderId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FolderArgumentByFolderArguments("FolderId" bigint)
RETURNS SETOF dbo.FolderArgument LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderArgument AS t WHERE t."FolderId" = FolderArgumentByFolderArguments."FolderId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FolderArgumentByFolderArgumentsWithoutAuditFields("FolderId" bigint)
RETURNS SETOF dbo.FolderArgumentWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."FolderId", t."Name", t."Value" FROM dbo.FolderArgument AS t WHERE t."FolderId" = FolderArgumentByFolderArgumentsWithoutAuditFields."FolderId" ORDER BY t."Id";
$$;

-- The folders a user owns, or the user's company owns, for one screen (all screens when none is given).
CREATE FUNCTION dbo.FolderGetFoldersByUserCode("UserCode" text, "CompanyCode" text, "ScreenCode" text)
RETURNS SETOF dbo.Folder LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Folder AS t
     WHERE (FolderGetFoldersByUserCode."ScreenCode" IS NULL OR t."ScreenCode" = FolderGetFoldersByUserCode."ScreenCode")
       AND EXISTS (SELECT 1 FROM dbo.FolderOwner AS o
                    WHERE o."FolderId" = t."Id"
                      AND ((o."OwnerType" = 0 AND o."OwnerCode" = FolderGetFoldersByUserCode."UserCode")
                        OR (o."OwnerType" = 1 AND o."OwnerCode" = FolderGetFoldersByUserCode."CompanyCode")))
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FolderGetFoldersByUserCodeWithoutAuditFields("UserCode" text, "CompanyCode" text, "ScreenCode" text)
RETURNS SETOF dbo.FolderWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."FolderCode", t."FolderType", t."Icon", t."Label", t."Name", t."ScreenCode" FROM dbo.FolderGetFoldersByUserCode("UserCode", "CompanyCode", "ScreenCode") AS t;
$$;

-- A folder's query (009 Querybuilder CustomQuery, FolderQuery = the folder's Id), the other child the
-- folder's data contract reads. The query builder's own scripts may hold the table already.
CREATE TABLE IF NOT EXISTS dbo.CustomQuery (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Description" text,
    "FolderQuery" bigint REFERENCES dbo.Folder ("Id") ON DELETE CASCADE,
    "MainBomName" text,
    "Name" text,
    "QueryNQL" text,
    "QuerySQL" text,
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

CREATE OR REPLACE FUNCTION dbo.CustomQueryByFolderQuery("FolderId" bigint)
RETURNS SETOF dbo.CustomQuery LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomQuery AS t WHERE t."FolderQuery" = CustomQueryByFolderQuery."FolderId" ORDER BY t."Id";
$$;

CREATE OR REPLACE FUNCTION dbo.CustomQueryByFolderQueryWithoutAuditFields("FolderId" bigint)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Description" text, "FolderQuery" bigint, "MainBomName" text,
    "Name" text, "QueryNQL" text, "QuerySQL" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Description", t."FolderQuery", t."MainBomName", t."Name", t."QueryNQL", t."QuerySQL"
      FROM dbo.CustomQuery AS t WHERE t."FolderQuery" = CustomQueryByFolderQueryWithoutAuditFields."FolderId" ORDER BY t."Id";
$$;

-- Vertical languages are the languages that are not horizontal; active ones have ActivationState 1
-- (BaseStateEnum.Active). Code lists of GetActiveLanguages, GetAllActiveVerticalLanguages,
-- GetVerticalLanguages (a BaseState or Code given keeps those) and GetVerticalCodesByLanguageIds.
CREATE FUNCTION dbo.LanguageGetActiveLanguages()
RETURNS TABLE ("Code" text) LANGUAGE sql STABLE AS $$
    SELECT t."Code" FROM dbo.Language AS t WHERE t."ActivationState" = 1 ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetAllActiveVerticalLanguages()
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Code", t."Name" FROM dbo.Language AS t WHERE t."ActivationState" = 1 AND NOT t."IsHorizontal" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetVerticalLanguages("BaseState" integer, "Code" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "BaseState" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Code", t."Name", t."ActivationState" FROM dbo.Language AS t
     WHERE NOT t."IsHorizontal" AND ($1 IS NULL OR t."ActivationState" = $1) AND ($2 IS NULL OR lower(t."Code") = lower($2))
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetVerticalCodesByLanguageIds("IdList" bigint[])
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "BaseState" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Code", t."Name", t."ActivationState" FROM dbo.Language AS t
     WHERE NOT t."IsHorizontal" AND t."Id" = ANY ($1) ORDER BY t."Id";
$$;

-- Deletes the languages whose parent is one of Ids (with their values) and returns them.
CREATE FUNCTION dbo.LanguageDeleteLanguagesByParentLanguageIds("Ids" bigint[])
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql AS $$
    DELETE FROM dbo.SentenceValue AS v USING dbo.Language AS l WHERE v."Language" = l."Id" AND l."ParentLanguage" = ANY ($1);
    DELETE FROM dbo.Language AS t WHERE t."ParentLanguage" = ANY ($1)
    RETURNING t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage",
              t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage";
$$;

-- LanguageIndexedSearch: the full-text form of LanguageSearch; here the same part-of-text match
-- (AllWords2Search arrives in the full-text form, "word*", and is passed on to LanguageSearch, which
-- reads it by dbo.FullTextSearchText).
CREATE FUNCTION dbo.LanguageLanguageIndexedSearch_1("Name" text, "Code" text, "State" integer, "StartIdx" bigint,
    "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "State" integer, "FlagImageHash" text, "FlagImageURI" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.LanguageLanguageSearch($7, NULL, NULL, NULL, $1, $2, $3, $4, $5, $6);
$$;

CREATE FUNCTION dbo.LanguageLanguageIndexedSearch_2("Name" text, "Code" text, "State" integer, "StartIdx" bigint,
    "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "State" integer, "FlagImageHash" text, "FlagImageURI" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.LanguageLanguageSearch($7, NULL, NULL, NULL, $1, $2, $3, $4, $5, $6);
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetByCode("Code" text)
RETURNS SETOF dbo.HorizontalLanguage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguage AS t WHERE lower(t."Code") = lower($1);
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetByCodeWithoutAuditFields("Code" text)
RETURNS SETOF dbo.HorizontalLanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."Name"
      FROM dbo.HorizontalLanguage AS t WHERE lower(t."Code") = lower($1);
$$;

-- HorizontalLanguageSearch (_1; _2 when AllWords2Search is given) and its indexed form: name and code
-- match a part of the text, State the activation state, AllWords2Search (read by dbo.FullTextSearchText)
-- a part of the code, name or description. OrderParam is HorizontalLanguageSearchOrderParamEnum's value
-- (the indexed form's enum numbers its members the same: Name, Code, Description, VersionDate; ASC/DESC),
-- Id last; rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.HorizontalLanguageHorizontalLanguageSearch_1("Name" text, "Code" text, "State" integer,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "Description" text, "State" integer)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."Name", s."Description", s."State" FROM (
        SELECT t."Id", t."Code", t."Name", t."Description", t."ActivationState" AS "State", row_number() OVER (ORDER BY
                   CASE WHEN $6 = 0 THEN t."Name" END ASC NULLS FIRST,
                   CASE WHEN $6 = 1 THEN t."Name" END DESC NULLS LAST,
                   CASE WHEN $6 = 2 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN $6 = 3 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN $6 = 4 THEN t."Description" END ASC NULLS FIRST,
                   CASE WHEN $6 = 5 THEN t."Description" END DESC NULLS LAST,
                   CASE WHEN $6 = 6 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN $6 = 7 THEN t."VersionDate" END DESC NULLS LAST,
                   t."Id") AS n
          FROM dbo.HorizontalLanguage AS t
         WHERE ($1 IS NULL OR t."Name" ILIKE '%' || $1 || '%') AND ($2 IS NULL OR t."Code" ILIKE '%' || $2 || '%')
           AND ($3 IS NULL OR t."ActivationState" = $3)
           AND ($7 IS NULL OR concat_ws(' ', t."Code", t."Name", t."Description") ILIKE '%' || dbo.FullTextSearchText($7) || '%')
    ) AS s
     WHERE s.n BETWEEN $4 AND $5 ORDER BY s.n;
$$;

CREATE FUNCTION dbo.HorizontalLanguageHorizontalLanguageSearch_2("Name" text, "Code" text, "State" integer,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "Description" text, "State" integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguageHorizontalLanguageSearch_1($1, $2, $3, $4, $5, $6, $7);
$$;

-- The indexed form (_2 when AllWords2Search is given): the filters and order of the search, and
-- WithoutSentencesOnly (true: the bulk action's Delete perspective) keeps the horizontal languages no
-- sentence has a value in. A sentence is in a horizontal language through the languages made from it
-- (HorizontalLanguageHelper.GenerateHorizontalLanguage: ParentLanguage the vertical language, Code the
-- vertical language's code followed by the horizontal language's code): a value of a sentence in such a
-- language.
CREATE FUNCTION dbo.HorizontalLanguageHorizontalLanguageIndexedSearch_1("Name" text, "Code" text, "State" integer,
    "WithoutSentencesOnly" boolean, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "Description" text, "State" integer)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."Name", s."Description", s."State" FROM (
        SELECT t."Id", t."Code", t."Name", t."Description", t."ActivationState" AS "State", row_number() OVER (ORDER BY
                   CASE WHEN $7 = 0 THEN t."Name" END ASC NULLS FIRST,
                   CASE WHEN $7 = 1 THEN t."Name" END DESC NULLS LAST,
                   CASE WHEN $7 = 2 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN $7 = 3 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN $7 = 4 THEN t."Description" END ASC NULLS FIRST,
                   CASE WHEN $7 = 5 THEN t."Description" END DESC NULLS LAST,
                   CASE WHEN $7 = 6 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN $7 = 7 THEN t."VersionDate" END DESC NULLS LAST,
                   t."Id") AS n
          FROM dbo.HorizontalLanguage AS t
         WHERE ($1 IS NULL OR t."Name" ILIKE '%' || $1 || '%') AND ($2 IS NULL OR t."Code" ILIKE '%' || $2 || '%')
           AND ($3 IS NULL OR t."ActivationState" = $3)
           AND ($8 IS NULL OR concat_ws(' ', t."Code", t."Name", t."Description") ILIKE '%' || dbo.FullTextSearchText($8) || '%')
           AND (NOT coalesce($4, false) OR NOT EXISTS (
                SELECT 1 FROM dbo.SentenceValue AS v
                  JOIN dbo.Language AS l ON l."Id" = v."Language"
                  JOIN dbo.Language AS p ON p."Id" = l."ParentLanguage"
                 WHERE lower(l."Code") = lower(p."Code" || t."Code")))
    ) AS s
     WHERE s.n BETWEEN $5 AND $6 ORDER BY s.n;
$$;

CREATE FUNCTION dbo.HorizontalLanguageHorizontalLanguageIndexedSearch_2("Name" text, "Code" text, "State" integer,
    "WithoutSentencesOnly" boolean, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "Name" text, "Description" text, "State" integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguageHorizontalLanguageIndexedSearch_1($1, $2, $3, $4, $5, $6, $7, $8);
$$;

-- SentenceGroupIndexedSearch, the full-text form of SentenceGroupSearch.
CREATE FUNCTION dbo.SentenceGroupSentenceGroupIndexedSearch_1("Code" text, "GroupType" integer, "StartIdx" bigint,
    "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "GroupType" integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGroupSentenceGroupSearch($6, NULL, NULL, NULL, $1, $2, $3, $4, $5);
$$;

CREATE FUNCTION dbo.SentenceGroupSentenceGroupIndexedSearch_2("Code" text, "GroupType" integer, "StartIdx" bigint,
    "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "GroupType" integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGroupSentenceGroupSearch($6, NULL, NULL, NULL, $1, $2, $3, $4, $5);
$$;

-- The values of a group's sentences in a language (GetValuesByGroup).
CREATE FUNCTION dbo.SentenceGroupGetValuesByGroup("GroupCode" text, "LanguageCode" text)
RETURNS TABLE ("Code" text, "SentenceType" integer, "Value" text) LANGUAGE sql STABLE AS $$
    SELECT s."Code", s."SentenceType", v."Value"
      FROM dbo.SentenceGroup AS g
      JOIN dbo.Sentence AS s ON s."Group" = g."Id"
      JOIN dbo.SentenceValue AS v ON v."Sentence" = s."Id"
      JOIN dbo.Language AS l ON l."Id" = v."Language"
     WHERE lower(g."Code") = lower($1) AND lower(l."Code") = lower($2)
     ORDER BY s."Id";
$$;

CREATE FUNCTION dbo.SentenceGetAll()
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence ORDER BY "Id";
$$;

CREATE FUNCTION dbo.SentenceGetAllWithoutAuditFields()
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."CreatedFromImport", t."DeployPackageVersion", t."Description",
           t."FallBackSentence", t."Group", t."MigAdditionalInfo", t."MigFriendlyId", t."MigMvcFilePath", t."MigNewCode",
           t."MigOldCode", t."MigRealFullPath", t."MvcValue", t."SentenceType", t."State"
      FROM dbo.Sentence AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceSentenceGetByTypeWithoutAuditFields("SentenceType" integer)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGetAllWithoutAuditFields() AS t WHERE t."SentenceType" = $1;
$$;

CREATE FUNCTION dbo.SentenceSentenceGetByType("SentenceType" integer)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence AS t WHERE t."SentenceType" = $1 ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceGetSentenceListByCodesWithoutAuditFields("Codes" text[], "SentenceType" integer)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGetAllWithoutAuditFields() AS t
     WHERE lower(t."Code") = ANY (SELECT lower(c) FROM unnest($1) AS c) AND ($2 IS NULL OR t."SentenceType" = $2);
$$;

-- The code, type and deploy package of every sentence (GetAllSentenceCodes, read as
-- SentenceGarbageDeployGroup entities; Empty is not used).
CREATE FUNCTION dbo.SentenceGetAllSentenceCodes("Empty" text)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Code" text, "SentenceType" integer, "DeployPackageVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."SentenceType", t."DeployPackageVersion" FROM dbo.Sentence AS t ORDER BY t."Id";
$$;

-- The sentences and their fallbacks for the translator caches (GetSentenceDataForCache); OrderParam is
-- GetSentenceDataForCacheOrderParamEnum's value (0 IdASC, 1 IdDESC; Id order when null).
CREATE FUNCTION dbo.SentenceGetSentenceDataForCache("StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer, "FallBackSentence" bigint) LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."SentenceType", s."FallBackSentence" FROM (
        SELECT t.*, row_number() OVER (ORDER BY
                   CASE WHEN $3 = 0 THEN t."Id" END ASC NULLS FIRST,
                   CASE WHEN $3 = 1 THEN t."Id" END DESC NULLS LAST,
                   t."Id") AS n FROM dbo.Sentence AS t) AS s
     WHERE s.n BETWEEN $1 AND $2 ORDER BY s.n;
$$;

CREATE FUNCTION dbo.SentenceValueGetAll()
RETURNS SETOF dbo.SentenceValue LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceValue ORDER BY "Id";
$$;

CREATE FUNCTION dbo.SentenceValueGetAllWithoutAuditFields()
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CreatedFromImport", t."Language", t."Sentence", t."Value"
      FROM dbo.SentenceValue AS t ORDER BY t."Id";
$$;

-- Values with their sentence and language, the rows of the value lists below.
CREATE FUNCTION dbo.SentenceValueRows()
RETURNS TABLE ("Id" bigint, "SentenceId" bigint, "Code" text, "SentenceType" integer, "LanguageId" bigint,
    "LanguageCode" text, "Value" text, "NumDuplicates" integer)
LANGUAGE sql STABLE AS $$
    SELECT v."Id", s."Id", s."Code", s."SentenceType", l."Id", l."Code", v."Value",
           (count(*) OVER (PARTITION BY l."Id", v."Value"))::integer - 1
      FROM dbo.SentenceValue AS v
      JOIN dbo.Sentence AS s ON s."Id" = v."Sentence"
      JOIN dbo.Language AS l ON l."Id" = v."Language"
     ORDER BY v."Id";
$$;

-- The values of a language that other sentences of the language hold too (FindDuplicates).
CREATE FUNCTION dbo.SentenceValueFindDuplicates("LanguageId" bigint)
RETURNS TABLE ("Id" bigint, "SentenceId" bigint, "Code" text, "SentenceType" integer, "LanguageId" bigint,
    "LanguageCode" text, "Value" text, "NumDuplicates" integer)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceValueRows() AS r WHERE r."LanguageId" = $1 AND r."NumDuplicates" > 0;
$$;

-- DeleteDuplicates: of the values a language holds more than once, every one but the first is deleted
-- and returned.
CREATE FUNCTION dbo.SentenceValueDeleteDuplicates("LanguageId" bigint)
RETURNS SETOF dbo.SentenceValueWithoutAuditFields LANGUAGE sql AS $$
    DELETE FROM dbo.SentenceValue AS t
     WHERE t."Language" = $1
       AND EXISTS (SELECT 1 FROM dbo.SentenceValue AS f WHERE f."Language" = t."Language" AND f."Value" = t."Value" AND f."Id" < t."Id")
    RETURNING t."Id", t."VersionNumber", t."CreatedFromImport", t."Language", t."Sentence", t."Value";
$$;

-- The values for the translator caches (GetSentenceValueDataForCache); OrderParam is
-- GetSentenceValueDataForCacheOrderParamEnum's value (0 IdASC, 1 IdDESC, the value's Id; Id order when null).
CREATE FUNCTION dbo.SentenceValueGetSentenceValueDataForCache("StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "SentenceId" bigint, "Code" text, "SentenceType" integer, "LanguageId" bigint,
    "LanguageCode" text, "Value" text, "NumDuplicates" integer)
LANGUAGE sql STABLE AS $$
    SELECT r."Id", r."SentenceId", r."Code", r."SentenceType", r."LanguageId", r."LanguageCode", r."Value", r."NumDuplicates"
      FROM (SELECT v.*, row_number() OVER (ORDER BY
                       CASE WHEN $3 = 0 THEN v."Id" END ASC NULLS FIRST,
                       CASE WHEN $3 = 1 THEN v."Id" END DESC NULLS LAST,
                       v."Id") AS n FROM dbo.SentenceValueRows() AS v) AS r
     WHERE r.n BETWEEN $1 AND $2 ORDER BY r.n;
$$;

-- GetValuesByApplication: the values of a language (all languages when none is given), rows
-- StartIndex..EndIndex (from 1). Application (the sentence cache's warm-up areas: ProcedureProfile,
-- Global, Common, Resource and the release name) keeps the sentences whose code's first dot-separated
-- part it is ("Global.Actions.Yes", "Resource.Fixed.Home", "ProcedureProfile.<catalog>"); with
-- FilterUnusualTypes true only the sentence types SentenceTypeEnum numbers explicitly (0 NIELabel ..
-- 21 SmartPagesElement) are kept, not the appended ones (CommonLibrary, Js, ... Unclassified).
-- Marketplace is not read: GetValuesByApplicationBusinessTransaction always sends it null.
CREATE FUNCTION dbo.SentenceValueGetValuesByApplication("Application" text, "LanguageCode" text, "StartIndex" integer,
    "EndIndex" integer, "FilterUnusualTypes" boolean, "Marketplace" text)
RETURNS TABLE ("Id" bigint, "SentenceId" bigint, "Code" text, "SentenceType" integer, "LanguageId" bigint,
    "LanguageCode" text, "Value" text, "NumDuplicates" integer)
LANGUAGE sql STABLE AS $$
    SELECT r."Id", r."SentenceId", r."Code", r."SentenceType", r."LanguageId", r."LanguageCode", r."Value", r."NumDuplicates"
      FROM (SELECT v.*, row_number() OVER (ORDER BY v."Id") AS n FROM dbo.SentenceValueRows() AS v
             WHERE ($2 IS NULL OR lower(v."LanguageCode") = lower($2))
               AND (coalesce($1, '') = '' OR lower(split_part(v."Code", '.', 1)) = lower($1))
               AND (NOT coalesce($5, false) OR v."SentenceType" BETWEEN 0 AND 21)) AS r
     WHERE r.n BETWEEN coalesce($3, 1) AND coalesce($4, 2147483647) ORDER BY r.n;
$$;

-- The sentences of a language for export (GetSentencesByLanguageCode): each sentence's code with its
-- value in the language as the label; the screen-element texts have no columns here and stay empty.
-- LastExportDate keeps the values changed since then.
CREATE FUNCTION dbo.SentenceGetSentencesByLanguageCode("LanguageCode" text, "LastExportDate" timestamp)
RETURNS TABLE ("SentenceCode" text, "LanguageCode" text, "ElementLabel" text, "HelpText" text, "LovHelpText" text,
    "LovItemHelpText" text, "LovItemLabel" text, "LovLabel" text, "PerspectivePlaceholderHelpText" text,
    "PerspectivePlaceholderLabel" text, "ProcedureProfileElement" text, "ScreenCode" text, "ToolTip" text,
    "ValidationMessages" text)
LANGUAGE sql STABLE AS $$
    SELECT s."Code", l."Code", v."Value", NULL::text, NULL::text, NULL::text, NULL::text, NULL::text, NULL::text,
           NULL::text, NULL::text, NULL::text, NULL::text, NULL::text
      FROM dbo.SentenceValue AS v
      JOIN dbo.Sentence AS s ON s."Id" = v."Sentence"
      JOIN dbo.Language AS l ON l."Id" = v."Language"
     WHERE lower(l."Code") = lower($1) AND ($2 IS NULL OR coalesce(v."VersionDate", v."CreateDate") > $2)
     ORDER BY s."Id";
$$;

-- LanguageSearchQuery: QuickSearch matches a part of the code or name, Name a part of the name.
-- OrderParam is LanguageSearchQueryOrderParamEnum's value (0 NameASC, 1 NameDESC, 2 IdASC, 3 IdDESC), Id last.
CREATE FUNCTION dbo.LanguageLanguageSearchQuery("QuickSearch" text, "Name" text, "StartIdx" bigint, "EndIdx" bigint,
    "OrderParam" integer)
RETURNS TABLE ("LanguageId" bigint, "Code" text, "Name" text) LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."Name" FROM (
        SELECT t."Id", t."Code", t."Name", row_number() OVER (ORDER BY
                   CASE WHEN $5 = 0 THEN t."Name" END ASC NULLS FIRST,
                   CASE WHEN $5 = 1 THEN t."Name" END DESC NULLS LAST,
                   CASE WHEN $5 = 2 THEN t."Id" END ASC NULLS FIRST,
                   CASE WHEN $5 = 3 THEN t."Id" END DESC NULLS LAST,
                   t."Id") AS n FROM dbo.Language AS t
         WHERE ($1 IS NULL OR concat_ws(' ', t."Code", t."Name") ILIKE '%' || $1 || '%')
           AND ($2 IS NULL OR t."Name" ILIKE '%' || $2 || '%')) AS s
     WHERE s.n BETWEEN $3 AND $4 ORDER BY s.n;
$$;

-- Sentences by code (a part of it; OrderParam is GetSentenceListByCodeOrderParamEnum's value: 0 CodeASC,
-- 1 CodeDESC, 2 IdASC, 3 IdDESC, Id last) and by the sentence they fall back to.
CREATE FUNCTION dbo.SentenceGetSentenceListByCode("Code" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("Id" bigint, "Code" text) LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code" FROM (
        SELECT t."Id", t."Code", row_number() OVER (ORDER BY
                   CASE WHEN $4 = 0 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN $4 = 1 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN $4 = 2 THEN t."Id" END ASC NULLS FIRST,
                   CASE WHEN $4 = 3 THEN t."Id" END DESC NULLS LAST,
                   t."Id") AS n FROM dbo.Sentence AS t
         WHERE $1 IS NULL OR t."Code" ILIKE '%' || $1 || '%') AS s
     WHERE s.n BETWEEN $2 AND $3 ORDER BY s.n;
$$;

CREATE FUNCTION dbo.SentenceGetSentenceListByFallbackSentenceId("FallBackSentenceId" bigint)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Code", t."SentenceType" FROM dbo.Sentence AS t WHERE t."FallBackSentence" = $1 ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceGetAllSentencesByFallbackSentenceIdWithoutAuditFields("SentenceId" bigint)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGetAllWithoutAuditFields() AS t WHERE t."FallBackSentence" = $1;
$$;

CREATE FUNCTION dbo.SentenceGetAllSentencesByFallbackSentenceId("SentenceId" bigint)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence AS t WHERE t."FallBackSentence" = $1 ORDER BY t."Id";
$$;

-- The sentences of a group (all groups when none is given) with their value in a language, in the
-- master language and in the language's fallback language (SentenceGetAllByLanguageAndGroup). OrderParam is
-- SentenceGetAllByLanguageAndGroupOrderParamEnum's value (0 CodeASC, 1 CodeDESC: the sentence's code), Id last.
CREATE FUNCTION dbo.SentenceSentenceGetAllByLanguageAndGroup("MasterLanguageId" bigint, "LanguageId" bigint,
    "SentenceGroupId" bigint, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS TABLE ("SentenceId" bigint, "SentenceCode" text, "SentenceType" integer, "LanguageId" bigint,
    "SentenceValueId" bigint, "SentenceValueText" text, "MasterValueText" text, "FallbackValueText" text)
LANGUAGE sql STABLE AS $$
    SELECT r."SentenceId", r."SentenceCode", r."SentenceType", r."LanguageId", r."SentenceValueId", r."SentenceValueText",
           r."MasterValueText", r."FallbackValueText" FROM (
        SELECT s."Id" AS "SentenceId", s."Code" AS "SentenceCode", s."SentenceType", $2 AS "LanguageId",
               v."Id" AS "SentenceValueId", v."Value" AS "SentenceValueText", m."Value" AS "MasterValueText",
               f."Value" AS "FallbackValueText", row_number() OVER (ORDER BY
                   CASE WHEN $6 = 0 THEN s."Code" END ASC NULLS FIRST,
                   CASE WHEN $6 = 1 THEN s."Code" END DESC NULLS LAST,
                   s."Id") AS n
          FROM dbo.Sentence AS s
          LEFT JOIN dbo.SentenceValue AS v ON v."Sentence" = s."Id" AND v."Language" = $2
          LEFT JOIN dbo.SentenceValue AS m ON m."Sentence" = s."Id" AND m."Language" = $1
          LEFT JOIN dbo.Language AS l ON l."Id" = $2
          LEFT JOIN dbo.SentenceValue AS f ON f."Sentence" = s."Id" AND f."Language" = l."FallBackLanguage"
         WHERE $3 IS NULL OR s."Group" = $3) AS r
     WHERE r.n BETWEEN $4 AND $5 ORDER BY r.n;
$$;

-- The languages each of the sentences has a value in (SentenceGetAvailableTranslations).
CREATE FUNCTION dbo.SentenceSentenceGetAvailableTranslations("SentenceIds" bigint[])
RETURNS TABLE ("SentenceId" bigint, "LanguageId" bigint, "LanguageCode" text, "FlagImageHash" text, "FlagImageURI" text)
LANGUAGE sql STABLE AS $$
    SELECT v."Sentence", l."Id", l."Code", l."FlagImageHash", NULL::text
      FROM dbo.SentenceValue AS v JOIN dbo.Language AS l ON l."Id" = v."Language"
     WHERE v."Sentence" = ANY ($1) AND coalesce(v."Value", '') <> ''
     ORDER BY v."Sentence", l."Id";
$$;

-- A sentence's value in every language (only active ones when ActiveLanguages is true; _2 is the form
-- with ActiveLanguages given). HorizontalLanguageCode (the sentence screens send "%" and the horizontal
-- language's code) keeps the languages whose code it matches, a LIKE pattern without case, so the
-- languages made for that horizontal language (the vertical language's code followed by its code).
CREATE FUNCTION dbo.SentenceSentenceGetSentenceValuesAllLanguages_1("SentenceId" bigint, "HorizontalLanguageCode" text,
    "ActiveLanguages" boolean)
RETURNS TABLE ("LanguageId" bigint, "LanguageName" text, "SentenceValueId" bigint, "SentenceValueText" text)
LANGUAGE sql STABLE AS $$
    SELECT l."Id", l."Name", v."Id", v."Value"
      FROM dbo.Language AS l
      LEFT JOIN dbo.SentenceValue AS v ON v."Language" = l."Id" AND v."Sentence" = $1
     WHERE (NOT coalesce($3, false) OR l."ActivationState" = 1)
       AND (coalesce($2, '') = '' OR l."Code" ILIKE $2)
     ORDER BY l."Id";
$$;

CREATE FUNCTION dbo.SentenceSentenceGetSentenceValuesAllLanguages_2("SentenceId" bigint, "HorizontalLanguageCode" text,
    "ActiveLanguages" boolean)
RETURNS TABLE ("LanguageId" bigint, "LanguageName" text, "SentenceValueId" bigint, "SentenceValueText" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceGetSentenceValuesAllLanguages_1($1, $2, $3);
$$;

-- SentenceIndexedSearch, the full-text form of SentenceSearch (_1 to _4 by which of AvailableTranslation,
-- a language code the sentence has a value in, and AllWords2Search are given). OrderParam is
-- SentenceIndexedSearchOrderParamEnum's value, numbered as SentenceSearchOrderParamEnum (Code,
-- SentenceType, VersionDate; ASC/DESC), Id last.
CREATE FUNCTION dbo.SentenceSentenceIndexedSearch_1("Code" text, "SentenceType" integer, "ValueToSearch" text,
    "AvailableTranslation" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer) LANGUAGE sql STABLE AS $$
    SELECT s."Id", s."Code", s."SentenceType" FROM (
        SELECT f."Id", f."Code", f."SentenceType", row_number() OVER (ORDER BY
                   CASE WHEN $7 = 0 THEN t."Code" END ASC NULLS FIRST,
                   CASE WHEN $7 = 1 THEN t."Code" END DESC NULLS LAST,
                   CASE WHEN $7 = 2 THEN t."SentenceType" END ASC NULLS FIRST,
                   CASE WHEN $7 = 3 THEN t."SentenceType" END DESC NULLS LAST,
                   CASE WHEN $7 = 4 THEN t."VersionDate" END ASC NULLS FIRST,
                   CASE WHEN $7 = 5 THEN t."VersionDate" END DESC NULLS LAST,
                   f."Id") AS n
          FROM dbo.SentenceSentenceSearch_1($8, NULL, NULL, NULL, $1, $2, $3, 1, 9223372036854775807, $7) AS f
          JOIN dbo.Sentence AS t ON t."Id" = f."Id"
         WHERE $4 IS NULL OR EXISTS (SELECT 1 FROM dbo.SentenceValue AS v JOIN dbo.Language AS l ON l."Id" = v."Language"
                                      WHERE v."Sentence" = f."Id" AND lower(l."Code") = lower($4) AND coalesce(v."Value", '') <> '')) AS s
     WHERE s.n BETWEEN $5 AND $6 ORDER BY s.n;
$$;

CREATE FUNCTION dbo.SentenceSentenceIndexedSearch_2("Code" text, "SentenceType" integer, "ValueToSearch" text,
    "AvailableTranslation" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceIndexedSearch_1($1, $2, $3, $4, $5, $6, $7, $8);
$$;

CREATE FUNCTION dbo.SentenceSentenceIndexedSearch_3("Code" text, "SentenceType" integer, "ValueToSearch" text,
    "AvailableTranslation" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceIndexedSearch_1($1, $2, $3, $4, $5, $6, $7, $8);
$$;

CREATE FUNCTION dbo.SentenceSentenceIndexedSearch_4("Code" text, "SentenceType" integer, "ValueToSearch" text,
    "AvailableTranslation" text, "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer, "AllWords2Search" text)
RETURNS TABLE ("Id" bigint, "Code" text, "SentenceType" integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceSentenceIndexedSearch_1($1, $2, $3, $4, $5, $6, $7, $8);
$$;

-- The sentences of a group (BySentenceGroupSentences: the sentence display and edit screens' group list).
CREATE FUNCTION dbo.SentenceBySentenceGroupSentences("SentenceGroupId" bigint)
RETURNS SETOF dbo.Sentence LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Sentence AS t WHERE t."Group" = $1 ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SentenceBySentenceGroupSentencesWithoutAuditFields("SentenceGroupId" bigint)
RETURNS SETOF dbo.SentenceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SentenceGetAllWithoutAuditFields() AS t WHERE t."Group" = $1;
$$;

-- Horizontal languages by a list of ids (GetByIds; the id list arrives as an array) and their activation
-- state set for a list of ids (BulkUpdateActivationState), returned.
CREATE FUNCTION dbo.HorizontalLanguageGetByIds("HorizontalLanguageIds" bigint[])
RETURNS SETOF dbo.HorizontalLanguage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.HorizontalLanguage AS t WHERE t."Id" = ANY ($1) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageGetByIdsWithoutAuditFields("HorizontalLanguageIds" bigint[])
RETURNS SETOF dbo.HorizontalLanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."Name"
      FROM dbo.HorizontalLanguage AS t WHERE t."Id" = ANY ($1) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.HorizontalLanguageBulkUpdateActivationState("HorizontalLanguageIds" bigint[],
    "ActivationState" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text,
    "VersionTransactionId" uuid)
RETURNS SETOF dbo.HorizontalLanguage LANGUAGE sql AS $$
    UPDATE dbo.HorizontalLanguage AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = $2, "AuditIsVisible" = $3,
           "VersionAuthor" = $4, "VersionCompanyCode" = $5, "VersionDate" = $6, "VersionSubstitute" = $7,
           "VersionSubstituteRole" = $8, "VersionAppName" = $9, "VersionTransactionId" = $10
     WHERE t."Id" = ANY ($1)
    RETURNING t.*;
$$;

-- Languages by a list of ids and their activation state set for a list of ids (LanguageActivate,
-- LanguageDeactivate), as for the horizontal languages above.
CREATE FUNCTION dbo.LanguageGetByIds("LanguageIds" bigint[])
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language AS t WHERE t."Id" = ANY ($1) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageGetByIdsWithoutAuditFields("LanguageIds" bigint[])
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."Code", t."Description", t."FallBackLanguage",
           t."FlagImageHash", t."IsHorizontal", t."Name", t."ParentLanguage"
      FROM dbo.Language AS t WHERE t."Id" = ANY ($1) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.LanguageBulkUpdateActivationState("LanguageIds" bigint[],
    "ActivationState" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text,
    "VersionTransactionId" uuid)
RETURNS SETOF dbo.Language LANGUAGE sql AS $$
    UPDATE dbo.Language AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = $2, "AuditIsVisible" = $3,
           "VersionAuthor" = $4, "VersionCompanyCode" = $5, "VersionDate" = $6, "VersionSubstitute" = $7,
           "VersionSubstituteRole" = $8, "VersionAppName" = $9, "VersionTransactionId" = $10
     WHERE t."Id" = ANY ($1)
    RETURNING t.*;
$$;

-- The garbage manager (GarbageManager: SentenceGroupExport with ReturnPotentialGarbageOnly, then
-- GarbageRemovalFromImportedFile). The sentences of a group (of all groups when none is given) with
-- their group and fallback sentence; a CurrentDeployPackageVersion given keeps only the sentences not
-- deployed with that package, the potentially unused ones (SentenceGetInfoByGroup).
CREATE FUNCTION dbo.SentenceSentenceGetInfoByGroup("SentenceGroupId" bigint, "CurrentDeployPackageVersion" text)
RETURNS TABLE ("SentenceId" bigint, "GroupId" bigint, "SentenceGroupCode" text, "SentenceGroupType" integer,
    "SentenceCode" text, "MvcValue" text, "SentenceType" integer, "FallbackSentenceCode" text,
    "FallbackSentenceType" integer, "CreatedFromImport" boolean, "DeployPackageVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT s."Id", g."Id", g."Code", g."GroupType", s."Code", s."MvcValue", s."SentenceType", f."Code", f."SentenceType",
           s."CreatedFromImport", s."DeployPackageVersion"
      FROM dbo.Sentence AS s
      JOIN dbo.SentenceGroup AS g ON g."Id" = s."Group"
      LEFT JOIN dbo.Sentence AS f ON f."Id" = s."FallBackSentence"
     WHERE ($1 IS NULL OR s."Group" = $1) AND ($2 IS NULL OR s."DeployPackageVersion" IS DISTINCT FROM $2)
     ORDER BY g."Id", s."Id";
$$;

-- The values in a language and in its scopes (the horizontal languages made from it), each with the
-- code of the language it is in (SentenceGetValuesAndScopesByLanguage).
CREATE FUNCTION dbo.SentenceSentenceGetValuesAndScopesByLanguage("LanguageId" bigint)
RETURNS TABLE ("ValueId" bigint, "SentenceId" bigint, "LanguageCode" text, "SentenceValue" text)
LANGUAGE sql STABLE AS $$
    SELECT v."Id", v."Sentence", l."Code", v."Value"
      FROM dbo.SentenceValue AS v JOIN dbo.Language AS l ON l."Id" = v."Language"
     WHERE l."Id" = $1 OR l."ParentLanguage" = $1
     ORDER BY v."Sentence", l."Id";
$$;

-- A vertical language by code with its scopes (GetVerticalLanguageAndScopesByCode); JustActive keeps the
-- active scopes only.
CREATE FUNCTION dbo.LanguageGetVerticalLanguageAndScopesByCode("Code" text, "JustActive" boolean)
RETURNS TABLE ("LanguageId" bigint, "LanguageCode" text) LANGUAGE sql STABLE AS $$
    SELECT l."Id", l."Code" FROM dbo.Language AS l
      JOIN dbo.Language AS v ON v."Id" = coalesce(l."ParentLanguage", l."Id")
     WHERE lower(v."Code") = lower($1) AND NOT v."IsHorizontal"
       AND (l."Id" = v."Id" OR NOT coalesce($2, false) OR l."ActivationState" = 1)
     ORDER BY l."Id";
$$;

-- Removes the sentences of the list with their values; the sentences falling back to them lose the
-- fallback (PerformanceDelete).
CREATE FUNCTION dbo.SentenceSentencePerformanceDelete("SentenceIds2Remove" bigint[])
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.SentenceValue AS v WHERE v."Sentence" = ANY ($1);
    UPDATE dbo.Sentence AS t SET "FallBackSentence" = NULL WHERE t."FallBackSentence" = ANY ($1);
    DELETE FROM dbo.Sentence AS t WHERE t."Id" = ANY ($1);
$$;

-- The reads and writes of Common's CUDFolder (FolderRepositoryGenerated.Save: a removed folder is read by
-- id, then deleted with its owner, arguments and query; the folder's owner and query saved with it:
-- FolderOwnerRepositoryGenerated, FolderArgumentRepositoryGenerated, CustomQueryRepository): insert (returns the
-- new Id), update (version checked, returns the new version), delete, by id. Parameter names are the
-- repositories'.

CREATE FUNCTION dbo.FolderGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Folder LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Folder AS t WHERE t."Id" = FolderGetById."Id";
$$;

CREATE FUNCTION dbo.FolderGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Folder LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Folder AS t WHERE t."Id" = FolderGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FolderArgumentGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FolderArgument LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderArgument AS t WHERE t."Id" = FolderArgumentGetById."Id";
$$;

CREATE FUNCTION dbo.FolderArgumentGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FolderArgument LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderArgument AS t WHERE t."Id" = FolderArgumentGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FolderOwnerInsert("CreatedByUserCode" text, "OwnerCode" text, "OwnerType" integer, "FolderId" bigint,
    "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FolderOwner ("VersionNumber", "CreatedByUserCode", "OwnerCode", "OwnerType", "FolderId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "CreatedByUserCode", "OwnerCode", "OwnerType", "FolderId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FolderOwnerUpdate("Id" bigint, "CreatedByUserCode" text, "OwnerCode" text, "OwnerType" integer, "FolderId" bigint,
    "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" integer,
    "VersionAppName" text, "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FolderOwner AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CreatedByUserCode" = FolderOwnerUpdate."CreatedByUserCode",
           "OwnerCode" = FolderOwnerUpdate."OwnerCode", "OwnerType" = FolderOwnerUpdate."OwnerType",
           "FolderId" = FolderOwnerUpdate."FolderId", "AuditIsVisible" = FolderOwnerUpdate."AuditIsVisible",
           "VersionAuthor" = FolderOwnerUpdate."VersionAuthor",
           "VersionCompanyCode" = FolderOwnerUpdate."VersionCompanyCode",
           "VersionDate" = FolderOwnerUpdate."VersionDate",
           "VersionSubstitute" = FolderOwnerUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FolderOwnerUpdate."VersionSubstituteRole",
           "VersionAppName" = FolderOwnerUpdate."VersionAppName",
           "VersionTransactionId" = FolderOwnerUpdate."VersionTransactionId"
     WHERE t."Id" = FolderOwnerUpdate."Id" AND t."VersionNumber" = FolderOwnerUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FolderOwner % version % was changed or deleted since it was read',
            FolderOwnerUpdate."Id", FolderOwnerUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FolderOwnerDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FolderOwner AS t WHERE t."Id" = FolderOwnerDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FolderOwnerGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FolderOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderOwner AS t WHERE t."Id" = FolderOwnerGetById."Id";
$$;

CREATE FUNCTION dbo.FolderOwnerGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FolderOwner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FolderOwner AS t WHERE t."Id" = FolderOwnerGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CustomQueryInsert("Name" text, "Description" text, "QueryNQL" text, "QuerySQL" text, "MainBomName" text,
    "FolderQuery" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CustomQuery ("VersionNumber", "Name", "Description", "QueryNQL", "QuerySQL", "MainBomName", "FolderQuery", "CreateAuthor",
        "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "QueryNQL", "QuerySQL", "MainBomName", "FolderQuery", "CreateAuthor",
        "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CustomQueryUpdate("Id" bigint, "Name" text, "Description" text, "QueryNQL" text, "QuerySQL" text, "MainBomName" text,
    "FolderQuery" bigint, "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text,
    "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CustomQuery AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Name" = CustomQueryUpdate."Name",
           "Description" = CustomQueryUpdate."Description", "QueryNQL" = CustomQueryUpdate."QueryNQL",
           "QuerySQL" = CustomQueryUpdate."QuerySQL", "MainBomName" = CustomQueryUpdate."MainBomName",
           "FolderQuery" = CustomQueryUpdate."FolderQuery",
           "AuditIsVisible" = CustomQueryUpdate."AuditIsVisible",
           "VersionAuthor" = CustomQueryUpdate."VersionAuthor",
           "VersionCompanyCode" = CustomQueryUpdate."VersionCompanyCode",
           "VersionDate" = CustomQueryUpdate."VersionDate",
           "VersionSubstitute" = CustomQueryUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CustomQueryUpdate."VersionSubstituteRole",
           "VersionAppName" = CustomQueryUpdate."VersionAppName",
           "VersionTransactionId" = CustomQueryUpdate."VersionTransactionId"
     WHERE t."Id" = CustomQueryUpdate."Id" AND t."VersionNumber" = CustomQueryUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CustomQuery % version % was changed or deleted since it was read',
            CustomQueryUpdate."Id", CustomQueryUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.CustomQueryDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CustomQuery AS t WHERE t."Id" = CustomQueryDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CustomQueryGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CustomQuery LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomQuery AS t WHERE t."Id" = CustomQueryGetById."Id";
$$;

CREATE FUNCTION dbo.CustomQueryGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CustomQuery LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomQuery AS t WHERE t."Id" = CustomQueryGetByIdWithoutAuditFields."Id";
$$;

-- A folder's query as its data contract reads it (CommonServiceAdapter.Transform(Folder) hands the query to
-- QuerybuilderServiceAdapter, which reads the query's selected columns, result columns, rules and order;
-- CustomQueryRepository saves and deletes them with it): their tables, the child reads by query (parameter
-- CustomQueryId), and insert/update/delete/by-id (SelectedColumnRepositoryGenerated,
-- QueryResultColumnRepositoryGenerated, WhereClauseRepositoryGenerated, OrderByClauseRepositoryGenerated).

CREATE TABLE IF NOT EXISTS dbo.SelectedColumn (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Title" text,
    "Path" text,
    "LabelPath" text,
    "CustomQuerySelectedColumns" bigint,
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

CREATE FUNCTION dbo.SelectedColumnByCustomQuerySelectedColumns("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.SelectedColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SelectedColumn AS t WHERE t."CustomQuerySelectedColumns" = SelectedColumnByCustomQuerySelectedColumns."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SelectedColumnByCustomQuerySelectedColumnsWithoutAuditFields("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.SelectedColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SelectedColumn AS t WHERE t."CustomQuerySelectedColumns" = SelectedColumnByCustomQuerySelectedColumnsWithoutAuditFields."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SelectedColumnInsert("Title" text, "Path" text, "LabelPath" text, "CustomQuerySelectedColumns" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.SelectedColumn ("VersionNumber", "Title", "Path", "LabelPath", "CustomQuerySelectedColumns", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Title", "Path", "LabelPath", "CustomQuerySelectedColumns", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SelectedColumnUpdate("Id" bigint, "Title" text, "Path" text, "LabelPath" text, "CustomQuerySelectedColumns" bigint,
    "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" integer,
    "VersionAppName" text, "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.SelectedColumn AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Title" = SelectedColumnUpdate."Title",
           "Path" = SelectedColumnUpdate."Path", "LabelPath" = SelectedColumnUpdate."LabelPath",
           "CustomQuerySelectedColumns" = SelectedColumnUpdate."CustomQuerySelectedColumns",
           "AuditIsVisible" = SelectedColumnUpdate."AuditIsVisible",
           "VersionAuthor" = SelectedColumnUpdate."VersionAuthor",
           "VersionCompanyCode" = SelectedColumnUpdate."VersionCompanyCode",
           "VersionDate" = SelectedColumnUpdate."VersionDate",
           "VersionSubstitute" = SelectedColumnUpdate."VersionSubstitute",
           "VersionSubstituteRole" = SelectedColumnUpdate."VersionSubstituteRole",
           "VersionAppName" = SelectedColumnUpdate."VersionAppName",
           "VersionTransactionId" = SelectedColumnUpdate."VersionTransactionId"
     WHERE t."Id" = SelectedColumnUpdate."Id" AND t."VersionNumber" = SelectedColumnUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 SelectedColumn % version % was changed or deleted since it was read',
            SelectedColumnUpdate."Id", SelectedColumnUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.SelectedColumnDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.SelectedColumn AS t WHERE t."Id" = SelectedColumnDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.SelectedColumnGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.SelectedColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SelectedColumn AS t WHERE t."Id" = SelectedColumnGetById."Id";
$$;

CREATE FUNCTION dbo.SelectedColumnGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.SelectedColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.SelectedColumn AS t WHERE t."Id" = SelectedColumnGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE IF NOT EXISTS dbo.QueryResultColumn (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Title" text,
    "ColumnName" text,
    "ColumnType" integer,
    "DataType" integer,
    "IsVisible" boolean,
    "CustomQueryResultColumns" bigint,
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

CREATE FUNCTION dbo.QueryResultColumnByCustomQueryResultColumns("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.QueryResultColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QueryResultColumn AS t WHERE t."CustomQueryResultColumns" = QueryResultColumnByCustomQueryResultColumns."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.QueryResultColumnByCustomQueryResultColumnsWithoutAuditFields("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.QueryResultColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QueryResultColumn AS t WHERE t."CustomQueryResultColumns" = QueryResultColumnByCustomQueryResultColumnsWithoutAuditFields."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.QueryResultColumnInsert("Title" text, "ColumnName" text, "ColumnType" integer, "DataType" integer, "IsVisible" boolean,
    "CustomQueryResultColumns" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.QueryResultColumn ("VersionNumber", "Title", "ColumnName", "ColumnType", "DataType", "IsVisible", "CustomQueryResultColumns",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Title", "ColumnName", "ColumnType", "DataType", "IsVisible", "CustomQueryResultColumns",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.QueryResultColumnUpdate("Id" bigint, "Title" text, "ColumnName" text, "ColumnType" integer, "DataType" integer,
    "IsVisible" boolean, "CustomQueryResultColumns" bigint, "PersistOrder" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.QueryResultColumn AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Title" = QueryResultColumnUpdate."Title",
           "ColumnName" = QueryResultColumnUpdate."ColumnName",
           "ColumnType" = QueryResultColumnUpdate."ColumnType",
           "DataType" = QueryResultColumnUpdate."DataType",
           "IsVisible" = QueryResultColumnUpdate."IsVisible",
           "CustomQueryResultColumns" = QueryResultColumnUpdate."CustomQueryResultColumns",
           "AuditIsVisible" = QueryResultColumnUpdate."AuditIsVisible",
           "VersionAuthor" = QueryResultColumnUpdate."VersionAuthor",
           "VersionCompanyCode" = QueryResultColumnUpdate."VersionCompanyCode",
           "VersionDate" = QueryResultColumnUpdate."VersionDate",
           "VersionSubstitute" = QueryResultColumnUpdate."VersionSubstitute",
           "VersionSubstituteRole" = QueryResultColumnUpdate."VersionSubstituteRole",
           "VersionAppName" = QueryResultColumnUpdate."VersionAppName",
           "VersionTransactionId" = QueryResultColumnUpdate."VersionTransactionId"
     WHERE t."Id" = QueryResultColumnUpdate."Id" AND t."VersionNumber" = QueryResultColumnUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 QueryResultColumn % version % was changed or deleted since it was read',
            QueryResultColumnUpdate."Id", QueryResultColumnUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.QueryResultColumnDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.QueryResultColumn AS t WHERE t."Id" = QueryResultColumnDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.QueryResultColumnGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.QueryResultColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QueryResultColumn AS t WHERE t."Id" = QueryResultColumnGetById."Id";
$$;

CREATE FUNCTION dbo.QueryResultColumnGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.QueryResultColumn LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.QueryResultColumn AS t WHERE t."Id" = QueryResultColumnGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE IF NOT EXISTS dbo.WhereClause (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "BomAttributePath" text,
    "FilterInput" text,
    "AttributeName" text,
    "FilterAttributeName" text,
    "BomName" text,
    "FilterOperator" integer,
    "FilterType" integer,
    "FilterControlType" integer,
    "CustomQueryRules" bigint,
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

CREATE FUNCTION dbo.WhereClauseByCustomQueryRules("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.WhereClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.WhereClause AS t WHERE t."CustomQueryRules" = WhereClauseByCustomQueryRules."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.WhereClauseByCustomQueryRulesWithoutAuditFields("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.WhereClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.WhereClause AS t WHERE t."CustomQueryRules" = WhereClauseByCustomQueryRulesWithoutAuditFields."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.WhereClauseInsert("BomAttributePath" text, "FilterInput" text, "AttributeName" text, "FilterAttributeName" text,
    "BomName" text, "FilterOperator" integer, "FilterType" integer, "FilterControlType" integer,
    "CustomQueryRules" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.WhereClause ("VersionNumber", "BomAttributePath", "FilterInput", "AttributeName", "FilterAttributeName", "BomName",
        "FilterOperator", "FilterType", "FilterControlType", "CustomQueryRules", "CreateAuthor",
        "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "BomAttributePath", "FilterInput", "AttributeName", "FilterAttributeName", "BomName",
        "FilterOperator", "FilterType", "FilterControlType", "CustomQueryRules", "CreateAuthor",
        "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.WhereClauseUpdate("Id" bigint, "BomAttributePath" text, "FilterInput" text, "AttributeName" text,
    "FilterAttributeName" text, "BomName" text, "FilterOperator" integer, "FilterType" integer,
    "FilterControlType" integer, "CustomQueryRules" bigint, "PersistOrder" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.WhereClause AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "BomAttributePath" = WhereClauseUpdate."BomAttributePath",
           "FilterInput" = WhereClauseUpdate."FilterInput",
           "AttributeName" = WhereClauseUpdate."AttributeName",
           "FilterAttributeName" = WhereClauseUpdate."FilterAttributeName",
           "BomName" = WhereClauseUpdate."BomName", "FilterOperator" = WhereClauseUpdate."FilterOperator",
           "FilterType" = WhereClauseUpdate."FilterType",
           "FilterControlType" = WhereClauseUpdate."FilterControlType",
           "CustomQueryRules" = WhereClauseUpdate."CustomQueryRules",
           "AuditIsVisible" = WhereClauseUpdate."AuditIsVisible",
           "VersionAuthor" = WhereClauseUpdate."VersionAuthor",
           "VersionCompanyCode" = WhereClauseUpdate."VersionCompanyCode",
           "VersionDate" = WhereClauseUpdate."VersionDate",
           "VersionSubstitute" = WhereClauseUpdate."VersionSubstitute",
           "VersionSubstituteRole" = WhereClauseUpdate."VersionSubstituteRole",
           "VersionAppName" = WhereClauseUpdate."VersionAppName",
           "VersionTransactionId" = WhereClauseUpdate."VersionTransactionId"
     WHERE t."Id" = WhereClauseUpdate."Id" AND t."VersionNumber" = WhereClauseUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 WhereClause % version % was changed or deleted since it was read',
            WhereClauseUpdate."Id", WhereClauseUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.WhereClauseDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.WhereClause AS t WHERE t."Id" = WhereClauseDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.WhereClauseGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.WhereClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.WhereClause AS t WHERE t."Id" = WhereClauseGetById."Id";
$$;

CREATE FUNCTION dbo.WhereClauseGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.WhereClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.WhereClause AS t WHERE t."Id" = WhereClauseGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE IF NOT EXISTS dbo.OrderByClause (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Alias" text,
    "Direction" integer,
    "CustomQueryOrderBy" bigint,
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

CREATE FUNCTION dbo.OrderByClauseByCustomQueryOrderBy("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.OrderByClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OrderByClause AS t WHERE t."CustomQueryOrderBy" = OrderByClauseByCustomQueryOrderBy."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OrderByClauseByCustomQueryOrderByWithoutAuditFields("CustomQueryId" bigint DEFAULT NULL)
RETURNS SETOF dbo.OrderByClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OrderByClause AS t WHERE t."CustomQueryOrderBy" = OrderByClauseByCustomQueryOrderByWithoutAuditFields."CustomQueryId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OrderByClauseInsert("Alias" text, "Direction" integer, "CustomQueryOrderBy" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.OrderByClause ("VersionNumber", "Alias", "Direction", "CustomQueryOrderBy", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Alias", "Direction", "CustomQueryOrderBy", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.OrderByClauseUpdate("Id" bigint, "Alias" text, "Direction" integer, "CustomQueryOrderBy" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.OrderByClause AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Alias" = OrderByClauseUpdate."Alias",
           "Direction" = OrderByClauseUpdate."Direction",
           "CustomQueryOrderBy" = OrderByClauseUpdate."CustomQueryOrderBy",
           "AuditIsVisible" = OrderByClauseUpdate."AuditIsVisible",
           "VersionAuthor" = OrderByClauseUpdate."VersionAuthor",
           "VersionCompanyCode" = OrderByClauseUpdate."VersionCompanyCode",
           "VersionDate" = OrderByClauseUpdate."VersionDate",
           "VersionSubstitute" = OrderByClauseUpdate."VersionSubstitute",
           "VersionSubstituteRole" = OrderByClauseUpdate."VersionSubstituteRole",
           "VersionAppName" = OrderByClauseUpdate."VersionAppName",
           "VersionTransactionId" = OrderByClauseUpdate."VersionTransactionId"
     WHERE t."Id" = OrderByClauseUpdate."Id" AND t."VersionNumber" = OrderByClauseUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 OrderByClause % version % was changed or deleted since it was read',
            OrderByClauseUpdate."Id", OrderByClauseUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.OrderByClauseDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.OrderByClause AS t WHERE t."Id" = OrderByClauseDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.OrderByClauseGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.OrderByClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OrderByClause AS t WHERE t."Id" = OrderByClauseGetById."Id";
$$;

CREATE FUNCTION dbo.OrderByClauseGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.OrderByClause LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OrderByClause AS t WHERE t."Id" = OrderByClauseGetByIdWithoutAuditFields."Id";
$$;
