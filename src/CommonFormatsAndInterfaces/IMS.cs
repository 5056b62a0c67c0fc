// Plain stand-in: the video content service, which no setting names (nothing is taken over).
namespace CommonFormatsAndInterfaces
{
    /// <summary>
    /// The alignment with the video content service at the program's start. The program's
    /// settings hold no address of that service, so there is no server to ask and nothing is
    /// taken over.
    /// </summary>
    public static class IMS
    {
        public static void GetIMSData()
        {
        }
    }
}
