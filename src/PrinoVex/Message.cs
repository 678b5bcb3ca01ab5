namespace PrinoVex
{
    /// <summary>
    /// Texts shared by the program's window and alerts.
    /// </summary>
    public static class Message
    {
        public const string CAPTION = "Analysis Tool";
    }
}
