/*
 * Factory contract for a container type: int id, capacity in liters and names in four languages.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IContainerTypeFactory
    {
        IContainerType Create(int id, int capacityLiters, string nameFrench, string nameGerman, string nameEnglish,
                              string nameItalian);
    }
}
