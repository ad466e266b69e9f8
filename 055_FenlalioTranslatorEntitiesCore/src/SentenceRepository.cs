using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// This class allows us to extend the save behavior of the generated repository.
    /// </summary>
    public class SentenceRepository : SentenceRepositoryGenerated
    {
        /// <summary>
        /// The database name is passed unchanged to the generated repository, which does all data
        /// access.
        /// </summary>
        public SentenceRepository(string databaseName) :
            base(databaseName)
        {
        }

        public override void Save(EntityList<Sentence> entities)
        {
            // Run through the given entities and fill the fields
            foreach (Sentence sentence in entities)
            {
                // Every entity is stamped before the base save, so each row saved in this call
                // carries the same current package version.
                FillDeployPackageVersion(sentence);
            }
            // Now save thos entities
            base.Save(entities);
        }

        public override void Save(EntityList<Sentence> entities, bool isReferenceData)
        {
            // Run through the given entities and fill the fields
            foreach (Sentence sentence in entities)
            {
                // Stamped here as well, so the reference-data save path records the package
                // version just like the plain save.
                FillDeployPackageVersion(sentence);
            }
            // Now save thos entities
            base.Save(entities, isReferenceData);
        }

        public override void Insert(Sentence entity)
        {
            // Single inserts are stamped too, so no path writes a sentence without the current
            // package version.
            FillDeployPackageVersion(entity);
            base.Insert(entity);
        }

        public override void Update(Sentence entity)
        {
            // Any value already on the entity is overwritten, so an update always records the
            // version doing the update.
            FillDeployPackageVersion(entity);
            base.Update(entity);
        }

        private void FillDeployPackageVersion(Sentence entity)
        {
            // Overwrites unconditionally, whatever version the entity was loaded with.
            entity.DeployPackageVersion = Fenlalio.CommonLibrary.Common.CommonSettings.CurrentPackageVersion;
        }

        protected override void SaveChildren(EntityList<Sentence> entities)
        {
            // Only the values that were loaded are saved
            foreach (Sentence sentence in entities)
            {
                // Values that were never loaded are skipped, so saving a sentence does not touch
                // translations the caller never read.
                if (sentence.ValuesFilled)
                {
                    // One save call per sentence whose values were loaded; a sentence with no
                    // loaded values adds no child work.
                    SentenceValueGenerated.Repository.Save(sentence.Values);
                }
            }
        }
    }
}
