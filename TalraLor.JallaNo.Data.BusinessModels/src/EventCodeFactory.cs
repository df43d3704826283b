using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{

    [System.CodeDom.Compiler.GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class EventCodeFactory : IEventCodeFactory
    {

        public IEventCode Create(byte code, string nameFrench, string nameGerman, string nameItalian, string nameEnglish, 
            bool deleted, bool isTask, byte linkedToEventCode, long iconId, long tsUid)
        {
            return new EventCode(code, nameFrench, nameGerman, nameItalian, nameEnglish, deleted,isTask,linkedToEventCode,iconId,tsUid);
        }
    }
}
