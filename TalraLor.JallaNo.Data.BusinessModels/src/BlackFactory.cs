using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class BlackFactory : IBlackFactory
    {
        public IBlack Create(long chipId, bool black, System.DateTime fromWhen, long customerId)
        {
            return new Black(chipId, black, fromWhen, customerId);
        }
    }
}
