namespace TalraLor.JallaNo.Data.BusinessModels.Contracts
{
    /// <summary>
    /// Type of a user, matching UserType.Id; the server sends it as a number.
    /// </summary>
    public enum UserTypes
    {
    }
}
