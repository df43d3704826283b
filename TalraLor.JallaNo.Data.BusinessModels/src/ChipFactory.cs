using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ChipFactory : IChipFactory
    {

        public IChip Create(long id, string chipNumber, long chipTypeId, System.DateTime timestamp, long customerId)
        {
            return new Chip(id, chipNumber, chipTypeId, timestamp, customerId);
        }
    }
}
