namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    /// <summary>
    /// Kind of a measure; the server sends it as a number.
    /// </summary>
    public enum MesureType
    {
        Transfer,
        Tare,
        MANUALLY
    }
}
