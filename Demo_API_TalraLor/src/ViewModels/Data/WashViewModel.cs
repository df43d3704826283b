using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    /// <summary>
    /// Wash plus customer name and chip number for display.
    /// </summary>
    public class WashViewModel : Wash
    {

        public string Customer { set; get; }
        public string Chip { set; get; }

    }
}
