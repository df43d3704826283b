/*
 * Throws an exception carrying the whole response text when that text mentions an exception or an
 * unexpected-character parse error.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace Demo_API_TalraLor
{
    public class Helper
    {
        public static void AnalyseResponse(string result)
        {
            if (result.Contains("Exception") || result.Contains("Unexpected character"))
            {
                throw new Exception(result);
            }
        }
    }
}
