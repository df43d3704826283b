namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    /// <summary>
    /// Quality of a measure; the server sends it as a number.
    /// </summary>
    public enum Quality
    {
    }
}
