namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// What is asked of an entity repository without knowing its entity type.
    /// </summary>
    public interface IEntityRepository
    {
        BaseEntity GetById(long id);
        BaseEntity GetById(long id, bool ignoreCaches);
        void OnCRUDOperation(RepositoryEventArgs args);
        object ExecuteScalar(RepositoryParameterCollection parameters, string procName);
    }
}
