-- Fenlalio.CommonLibrary (077), entity Entities/Common/KeyValuePair: its table and the stored
-- procedures its repository calls (KeyValuePairRepositoryGenerated, EntityRepository<T>), as
-- PostgreSQL functions called SELECT * FROM dbo.Proc("Name" := @Name, ...).
-- Parameter names are the repository's, column names are the ones BaseEntity.Fill and
-- KeyValuePair.FillInternal read (Id, VersionNumber, Key, Value, and the audit fields).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.KeyValuePair (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Key" text,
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

-- The row of the ...WithoutAuditFields procedures.
CREATE TYPE dbo.KeyValuePairWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Key" text, "Value" text);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.KeyValuePairInsert("Key" text, "Value" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.KeyValuePair ("VersionNumber", "Key", "Value", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Key", "Value", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails
-- with ***ERROR234, which EntityRepository.Update turns into a ConcurrentUpdateException.
-- Returns the new version number (EntityRepository.Update reads it as int).
CREATE FUNCTION dbo.KeyValuePairUpdate("Id" bigint, "Key" text, "Value" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.KeyValuePair AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Key" = KeyValuePairUpdate."Key",
           "Value" = KeyValuePairUpdate."Value",
           "AuditIsVisible" = KeyValuePairUpdate."AuditIsVisible",
           "VersionAuthor" = KeyValuePairUpdate."VersionAuthor",
           "VersionCompanyCode" = KeyValuePairUpdate."VersionCompanyCode",
           "VersionDate" = KeyValuePairUpdate."VersionDate",
           "VersionSubstitute" = KeyValuePairUpdate."VersionSubstitute",
           "VersionSubstituteRole" = KeyValuePairUpdate."VersionSubstituteRole",
           "VersionAppName" = KeyValuePairUpdate."VersionAppName",
           "VersionTransactionId" = KeyValuePairUpdate."VersionTransactionId"
     WHERE t."Id" = KeyValuePairUpdate."Id" AND t."VersionNumber" = KeyValuePairUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 KeyValuePair % version % was changed or deleted since it was read',
            KeyValuePairUpdate."Id", KeyValuePairUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.KeyValuePairDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.KeyValuePair AS t WHERE t."Id" = KeyValuePairDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.KeyValuePairGetById("Id" bigint)
RETURNS SETOF dbo.KeyValuePair LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.KeyValuePair AS t WHERE t."Id" = KeyValuePairGetById."Id";
$$;

CREATE FUNCTION dbo.KeyValuePairGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.KeyValuePairWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Key", t."Value" FROM dbo.KeyValuePair AS t
     WHERE t."Id" = KeyValuePairGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.KeyValuePairGetAll()
RETURNS SETOF dbo.KeyValuePair LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.KeyValuePair ORDER BY "Id";
$$;

CREATE FUNCTION dbo.KeyValuePairGetAllWithoutAuditFields()
RETURNS SETOF dbo.KeyValuePairWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "Key", "Value" FROM dbo.KeyValuePair ORDER BY "Id";
$$;

-- Ping (Repository<T>.Ping, the services' health check): waits the given time, sent as TimeSpan
-- text such as 00:00:01.5000000, then answers.
CREATE FUNCTION dbo.Ping("Sleep" text)
RETURNS void LANGUAGE sql AS $$
    SELECT pg_sleep(extract(epoch FROM "Sleep"::interval));
$$;

-- The text a full-text term (AllWords2Search) searches for, the one reading of every search that takes
-- it: Repository.GetDbValueForFullTextSearch writes the term for SQL Server's full-text search, as
-- "<text>*" with "nn" before every all-digit piece ("TGW-1" comes as "TGW-nn1*", "ab 12" as "ab nn12*").
-- Here the quotes, the trailing * and that "nn" (at the start or after a character that is no letter
-- or digit, before digits that end the piece) go, so "Finn1" keeps its "nn"; a * left inside the
-- text, typed by the user, becomes LIKE's %. The callers search for '%' || result || '%'. Null stays null.
CREATE FUNCTION dbo.FullTextSearchText("AllWords2Search" text)
RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT replace(regexp_replace(regexp_replace(replace(FullTextSearchText."AllWords2Search", '"', ''), '\*$', ''),
                                  '(^|[^[:alnum:]])nn([0-9]+)(?![[:alnum:]])', '\1\2', 'g'), '*', '%');
$$;

-- Entity Entities/Common/Counter: one row per counter name, holding the last number handed out.
-- CounterManager reserves blocks through CounterRepository.GetNextValue -> CounterNextValue.
CREATE TABLE dbo.Counter (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text NOT NULL UNIQUE,
    "Value" bigint NOT NULL DEFAULT 0,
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

-- The counters of the entities the communication agents create (Document's DocUid, OutboxItem's Outbox,
-- InboxItem's InboxItem); a counter without a row starts at 0 on its first use.
INSERT INTO dbo.Counter ("VersionNumber", "Name", "Value") VALUES (1, 'DocUid', 0), (1, 'Outbox', 0), (1, 'InboxItem', 0);

-- Reserves the next Chunk numbers of the counter Name and returns the last of them (the block is
-- returned value - Chunk + 1 ... returned value). The repository calls it without a schema, so it sits
-- in public, where an unqualified name is found.
CREATE FUNCTION public.CounterNextValue("Name" text, "Chunk" bigint)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Counter AS t ("VersionNumber", "Name", "Value")
    VALUES (1, CounterNextValue."Name", CounterNextValue."Chunk")
    ON CONFLICT ("Name") DO UPDATE SET "Value" = t."Value" + EXCLUDED."Value", "VersionNumber" = t."VersionNumber" + 1
    RETURNING t."Value";
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.CounterDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Counter AS t WHERE t."Id" = CounterDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CounterGetById("Id" bigint)
RETURNS SETOF dbo.Counter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Counter AS t WHERE t."Id" = CounterGetById."Id";
$$;

CREATE FUNCTION dbo.CounterGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.Counter LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Counter AS t WHERE t."Id" = CounterGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CounterInsert("CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Counter ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CounterInsert."CreateAuthor", CounterInsert."CreateSubstitute", CounterInsert."CreateCompanyCode", CounterInsert."CreateSubstituteRole", CounterInsert."CreateAppName", CounterInsert."CreateTransactionId", CounterInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CounterUpdate("Id" bigint DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Counter AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "AuditIsVisible" = CounterUpdate."AuditIsVisible",
           "VersionAuthor" = CounterUpdate."VersionAuthor",
           "VersionCompanyCode" = CounterUpdate."VersionCompanyCode",
           "VersionDate" = CounterUpdate."VersionDate",
           "VersionSubstitute" = CounterUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CounterUpdate."VersionSubstituteRole",
           "VersionAppName" = CounterUpdate."VersionAppName",
           "VersionTransactionId" = CounterUpdate."VersionTransactionId"
     WHERE t."Id" = CounterUpdate."Id" AND t."VersionNumber" = CounterUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Counter % version % was changed or deleted since it was read',
            CounterUpdate."Id", CounterUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;
