/*
 * Factory contract building a chip type from an int id and name.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IChipTypeFactory
    {
        IChipType Create(int id, string name);
    }
}
