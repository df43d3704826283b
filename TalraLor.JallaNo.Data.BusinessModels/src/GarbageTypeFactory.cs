using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class GarbageTypeFactory : IGarbageTypeFactory
    {
        public IGarbageType Create(long id, string garbageCode, string nameFrench, string nameGerman, string nameEnglish, string nameItalian)
        {
            return new GarbageType(id, garbageCode, nameFrench, nameGerman, nameEnglish, nameItalian);
        }
    }
}
