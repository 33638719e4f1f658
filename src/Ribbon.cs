namespace Out2Share
{
    /// <summary>
    /// The add-in's ribbon: its Out2Share toggle button is joined by CustomRibbon.
    /// </summary>
    public partial class Ribbon
    {
    }
}
