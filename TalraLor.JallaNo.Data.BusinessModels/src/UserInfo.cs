/*
 * Groups a user access authority, a user access entry, a transporter and an account, each as an id
 * and a name, plus an admin flag; unlike the other models it has no base class.
 */
namespace TalraLor.JallaNo.Data.BusinessModels
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;

    [SystemInterface.Attributes.GenerateFactory(typeof(Factories.Contracts.IUserInfoFactory))]
    public class UserInfo : IUserInfo
    {
        /// <summary>
        /// The only constructor takes all nine values, so there is no empty instance; every value
        /// is stored as given and names may be null.
        /// </summary>
        public UserInfo(long userAccessAuthorityId, string userAccessAuthorityName, long userAccessId, string userAccessName, bool userAccessIsAdmin, long transporterId, string transporterName, long accountId, string accountName)
        {
            this.UserAccessAuthorityId = userAccessAuthorityId;
            this.UserAccessAuthorityName = userAccessAuthorityName;
            this.UserAccessId = userAccessId;
            this.UserAccessName = userAccessName;
            // Stored as passed; this type applies no checks of its own, and the public setters let
            // it change later.
            this.UserAccessIsAdmin = userAccessIsAdmin;
            this.TransporterId = transporterId;
            this.TransporterName = transporterName;
            this.AccountId = accountId;
            this.AccountName = accountName;
        }
        public long UserAccessAuthorityId
        {
            get;
            set;
        }
        public string UserAccessAuthorityName
        {
            get;
            set;
        }
        public long UserAccessId
        {
            get;
            set;
        }
        public string UserAccessName
        {
            get;
            set;
        }
        public bool UserAccessIsAdmin
        {
            get;
            set;
        }
        public long TransporterId
        {
            get;
            set;
        }
        public string TransporterName
        {
            get;
            set;
        }
        public long AccountId
        {
            get;
            set;
        }
        public string AccountName
        {
            get;
            set;
        }
    }
}
