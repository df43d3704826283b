using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class EventCodeIconFactory : IEventCodeIconFactory
    {

        public IEventCodeIcon Create(long id, string name, byte[] image, long tsUid)
        {
            return new EventCodeIcon(id, name, image, tsUid);
        }
    }
}
