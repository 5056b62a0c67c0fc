namespace MITETOR
{
    /// <summary>The markup a text published on the web may hold (offered in the text editor's markup menu, kept by <see cref="HTMLHelper.htmlParser"/>).</summary>
    public static class webMarkUpItems
    {
        public static readonly string[] markUpItems =
        {
            "<b></b>",
            "<i></i>",
            "<u></u>",
            "<br />",
            "<p></p>",
            "<h3></h3>",
            "<ul><li></li></ul>",
            "<ol><li></li></ol>",
            "<a href=\"\"></a>"
        };
    }
}
