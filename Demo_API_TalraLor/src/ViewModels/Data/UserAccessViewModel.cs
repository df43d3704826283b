/*
 * User access with the user's display name added for the UI.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class UserAccessViewModel : UserAccess
    {
        public string User { set; get; }
        
    }
}
