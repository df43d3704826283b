/*
 * Factory contract for event codes keyed by a byte.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IEventCodeFactory
    {
        /// <summary>
        /// Names come French, German, Italian, English, unlike the English-before-Italian order of
        /// the other factories here.
        /// </summary>
        IEventCode Create(byte code, string nameFrench, string nameGerman, string nameItalian,
                          string nameEnglish, bool deleted, bool isTask, byte linkedToEventCode, long iconId,
                          long tsUid);
    }
}
