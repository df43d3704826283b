/*
 * Casts an entity to a chosen SerializableEntity subclass; a wrong T throws InvalidCastException.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    public class SerializableEntity : ISerializableEntity
    {
        public T GetInstance<T>() where T : SerializableEntity
        {
            return (T)this;
        }
    }
}
