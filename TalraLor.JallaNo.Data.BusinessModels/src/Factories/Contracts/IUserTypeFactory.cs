/*
 * Factory contract for a user type from an int id, a code and French, German, English and Italian
 * names.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IUserTypeFactory
    {
        IUserType Create(int id, string code, string nameFrench, string nameGerman, string nameEnglish,
                               string nameItalian);
    }
}
