/*
 * Chip with display names plus the IsBlack, ToWash and ToRince flags that ChipService posts.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class ChipViewModel : Chip
    {
        public string Customer { set; get; }
        public string ChipType { set; get; }
        public bool IsBlack { set; get; }
        public bool ToWash { set; get; }
        public bool ToRince { set; get; }
    }
}
