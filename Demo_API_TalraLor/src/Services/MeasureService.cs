/*
 * Posts a measure to the server and returns the server's copy, deserialized from the reply. The
 * endpoint depends on EventCode, and the reply is checked by Helper.AnalyseResponse before it is
 * parsed.
 */
using Demo_API_TalraLor.ViewModels.Data;
using TalraLor.JallaNo.Data.BusinessModels;
using Newtonsoft.Json;

namespace Demo_API_TalraLor.Services
{
    public class MeasureService
    {
        public Measure PostMeasure(Measure m)
        {
            var r = "";
            // Code 0 goes to Measures/; any other value goes to Events/.
            if (m.EventCode == 0)
            {
                r = RESTHandler.PostObject("Measures/", m);
            }
            else
            {
                r = RESTHandler.PostObject("Events/", m);
            }
            Measure measure = null;
            try
            {
                // A failure in the check or in the parse is rethrown below with the raw response
                // text as its message.
                Helper.AnalyseResponse(r);
                measure = JsonConvert.DeserializeObject<Measure>(r);
            }
            catch(System.Exception)
            {
                throw new System.Exception(r);
            }
            return measure;
        }
    }
}
