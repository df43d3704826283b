/*
 * Describes an event code keyed by a byte Code, with names in four languages, Deleted and IsTask
 * flags, a LinkedToEventCode byte, an IconId and a Ts_uid value; it carries no timestamp or
 * customer id.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IEventCodeFactory))]
    public class EventCode : SerializableEntity, IEventCode
    {
        /// <summary>
        /// Only the four names are set, to empty text; all numbers stay 0 and both flags false.
        /// </summary>
        public EventCode()
        {
            this.NameFrench = string.Empty;
            this.NameGerman = string.Empty;
            this.NameEnglish = string.Empty;
            this.NameItalian = string.Empty;
        }

        /// <summary>
        /// Italian comes before English in this parameter list, unlike the property order, and
        /// EventCodeFactory passes them in this same order; swapping two string arguments would
        /// compile and store the names in the wrong language.
        /// </summary>
        public EventCode(byte code, string nameFrench, string nameGerman, string nameItalian, 
            string nameEnglish, bool deleted, bool isTask, byte linkedToEventCode, long iconId, long tsUid)
        {
            this.Code = code;
            this.NameFrench = nameFrench;
            this.NameGerman = nameGerman;
            this.NameItalian = nameItalian;
            this.NameEnglish = nameEnglish;
            this.Deleted = deleted;
            this.IsTask = isTask;
            this.LinkedToEventCode = linkedToEventCode;
            this.IconId = iconId;
            this.Ts_uid = tsUid;
        }
        /// <summary>
        /// Being a byte, the code ranges from 0 to 255.
        /// </summary>
        public byte Code
        {
            get;
            set;
        }
        public string NameFrench
        {
            get;
            set;
        }
        public string NameGerman
        {
            get;
            set;
        }
        public string NameEnglish
        {
            get;
            set;
        }
        public string NameItalian
        {
            get;
            set;
        }
        public bool Deleted
        {
            get;
            set;
        }
        public bool IsTask
        {
            get;
            set;
        }
        public byte LinkedToEventCode
        {
            get;
            set;
        }
        public long IconId
        {
            get;
            set;
        }
        public long Ts_uid
        {
            get;
            set;
        }
    }
}
