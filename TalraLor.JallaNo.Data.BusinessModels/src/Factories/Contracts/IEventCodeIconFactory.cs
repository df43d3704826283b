/*
 * Factory contract building an event code icon from id, name, image bytes and tsUid.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IEventCodeIconFactory
    {
        IEventCodeIcon Create(long id, string name, byte[] image, long tsUid);
    }
}
