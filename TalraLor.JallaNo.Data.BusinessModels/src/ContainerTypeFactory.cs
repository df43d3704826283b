using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ContainerTypeFactory : IContainerTypeFactory
    {
        public IContainerType Create(int id, int capacityLiters, string nameFrench, string nameGerman, string nameEnglish, string nameItalian)
        {
            return new ContainerType(id, capacityLiters, nameFrench, nameGerman, nameEnglish, nameItalian);
        }
    }
}
