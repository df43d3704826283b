/*
 * Factory contract for a garbage type: long id, garbage code and names in four languages.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IGarbageTypeFactory
    {
        IGarbageType Create(long id, string garbageCode, string nameFrench, string nameGerman, string nameEnglish,
                                string nameItalian);
    }
}
