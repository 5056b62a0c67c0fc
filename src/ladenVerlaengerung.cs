namespace MITETOR
{
    /// <summary>The wait form of the contract renewals while they load.</summary>
    public class ladenVerlaengerung : WaitForm1
    {
    }
}
