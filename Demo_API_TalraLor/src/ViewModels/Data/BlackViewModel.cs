/*
 * Black record with customer and chip display names added for the UI.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class BlackViewModel : Black
    {
        public string Customer { set; get; }
        public string Chip { set; get; }
    }
}
