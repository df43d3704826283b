using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ChipTypeFactory : IChipTypeFactory
    {
        public IChipType Create(int id, string name)
        {
            return new ChipType(id, name);
        }
    }
}
