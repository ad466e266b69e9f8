-- Fenlalio.CommonLibrary.Entities (009), module Archive: what InitRetrieveFileModel reads of a document
-- of the common database (Document.Repository.GetById, then its File, Owners and Tags), as PostgreSQL
-- functions called SELECT * FROM dbo.Proc("Name" := ...). dbo.Document is the table of
-- 09_communications_agents.sql and dbo.Tag the one of 09_documents.sql, both applied after this
-- script, so these functions are plpgsql (their queries are planned at the first call) and declare
-- the columns that BaseEntity.Fill, UniqueIdentifiedBaseEntity.FillInternal, DocumentGenerated and
-- TagGenerated read; a column the table does not have comes back null (to_jsonb). The reads of a
-- document's File and Owners are in 09_communications_agents_documents.sql.
CREATE SCHEMA IF NOT EXISTS dbo;

-- The row of DocumentGetByIdWithoutAuditFields.
CREATE TYPE dbo.ArchiveDocumentRow AS ("Id" bigint, "VersionNumber" integer, "UniqueIdentifier" text,
    "AlternativeUploaded" boolean, "Description" text, "DocClassificationUI" text,
    "DocumentAsyncDocumentGenerated" bigint, "DocumentReceiverDocument" bigint, "EnvelopeDocuments" bigint,
    "FenlalioReceiptDocuments" bigint, "FileId" text, "HadOpeningProblems" boolean, "HasEmbeddedSignature" boolean,
    "HasSerializedContent" boolean, "IsCompressed" boolean, "IsEncrypted" boolean, "IsExternallyEncrypted" boolean,
    "IsSigned" boolean, "KeyLocation" text, "MessageAttachments" bigint, "MessageSignedMessage" bigint, "Name" text,
    "PrivacyState" integer, "Size" bigint, "State" integer, "Type" text, "UploadedDateTime" timestamp);

-- The document Id, without its audit fields.
CREATE FUNCTION dbo.DocumentGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ArchiveDocumentRow
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT t."Id", t."VersionNumber", to_jsonb(t) ->> 'UniqueIdentifier', t."AlternativeUploaded",
           t."Description", t."DocClassificationUI", t."DocumentAsyncDocumentGenerated",
           t."DocumentReceiverDocument", t."EnvelopeDocuments", t."FenlalioReceiptDocuments",
           t."FileId", t."HadOpeningProblems", t."HasEmbeddedSignature", t."HasSerializedContent",
           t."IsCompressed", t."IsEncrypted", t."IsExternallyEncrypted", t."IsSigned",
           t."KeyLocation", t."MessageAttachments", t."MessageSignedMessage", t."Name",
           t."PrivacyState", t."Size", t."State", t."Type", t."UploadedDateTime"
      FROM dbo.Document AS t WHERE t."Id" = DocumentGetByIdWithoutAuditFields."Id";
END
$$;

-- The tags of document DocumentId (the confidentiality tags the access check reads).
CREATE FUNCTION dbo.TagByDocumentTagsWithoutAuditFields("DocumentId" bigint)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "Name" text, "DocumentTags" bigint)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT t."Id", t."VersionNumber", t."Name", t."DocumentTags"
      FROM dbo.Tag AS t WHERE t."DocumentTags" = TagByDocumentTagsWithoutAuditFields."DocumentId" ORDER BY t."Id";
END
$$;
