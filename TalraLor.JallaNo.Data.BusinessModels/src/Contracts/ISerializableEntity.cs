/*
 * Declares GetInstance, which returns the entity as a SerializableEntity subtype T.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface ISerializableEntity
    {
        T GetInstance<T>()
            where T : SerializableEntity;
    }
}
