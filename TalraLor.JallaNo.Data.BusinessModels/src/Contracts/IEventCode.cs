/*
 * Declares an event code keyed by a byte Code, with names in four languages, deleted and task
 * flags, an icon id, and a LinkedToEventCode of the same byte type as Code.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IEventCode : ISerializableEntity
    {
        byte Code { get; set; }
        string NameFrench { get; set; }
        string NameGerman { get; set; }
        string NameEnglish { get; set; }
        string NameItalian { get; set; }
        bool Deleted { get; set; }
        bool IsTask { get; set; }
        byte LinkedToEventCode { get; set; }
        long IconId { get; set; }
        long Ts_uid { get; set; }
    }
}
