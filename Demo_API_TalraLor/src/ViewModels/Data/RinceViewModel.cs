/*
 * Rince record with customer and chip display texts, filled by FixRincesForeignKeys.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class RinceViewModel : Rince
    {

        public string Customer { set; get; }
        public string Chip { set; get; }

    }
}
