/*
 * Address with the customer's display name added for showing in the UI.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class AddressViewModel : Address
    {
        public string Customer { set; get; }        
    }
}
