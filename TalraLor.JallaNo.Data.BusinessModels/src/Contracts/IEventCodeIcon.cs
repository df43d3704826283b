/*
 * Declares a named icon whose image is held as raw bytes, with an identifier.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IEventCodeIcon : IIdentifiableEntity, ISerializableEntity
    {
        string Name { get; set; }
        byte[] Image { get; set; }
        long Ts_uid { get; set; }
    }
}
