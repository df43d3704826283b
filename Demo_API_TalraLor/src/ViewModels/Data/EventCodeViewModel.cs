/*
 * Event code with an icon held as raw bytes.
 */
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor.ViewModels.Data
{
    public class EventCodeViewModel : EventCode
    {
        public byte[] Icon { set; get; }
    }
}
