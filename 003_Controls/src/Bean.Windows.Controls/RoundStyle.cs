namespace Bean.Windows.Controls
{
    /// <summary>Which corners of a control are rounded (replaces CCWin.RoundStyle used by the designers).</summary>
    public enum RoundStyle
    {
        None = 0,
        All = 1,
        Left = 2,
        Right = 3,
        Top = 4,
        Bottom = 5
    }
}
