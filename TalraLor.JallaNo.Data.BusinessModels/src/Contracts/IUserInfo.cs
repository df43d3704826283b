/*
 * Declares a settable record of id-and-name pairs for an access authority, a user access, a
 * transporter and an account, plus one admin flag.
 */
namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    public interface IUserInfo
    {
        long UserAccessAuthorityId { get; set; }
        string UserAccessAuthorityName { get; set; }
        long UserAccessId { get; set; }
        string UserAccessName { get; set; }
        bool UserAccessIsAdmin { get; set; }
        long TransporterId { get; set; }
        string TransporterName { get; set; }
        long AccountId { get; set; }
        string AccountName { get; set; }
    }
}
