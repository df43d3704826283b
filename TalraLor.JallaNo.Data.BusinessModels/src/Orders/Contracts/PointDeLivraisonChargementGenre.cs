namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    /// <summary>
    /// Kind of a custom delivery point type; the server sends it as a number.
    /// </summary>
    public enum PointDeLivraisonChargementGenre
    {
    }
}
