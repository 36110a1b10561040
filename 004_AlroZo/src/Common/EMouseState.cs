namespace Bean.Windows.Forms
{
    /// <summary>Mouse state of a drawn button (RendererDropDownButton).</summary>
    public enum EMouseState
    {
        Normal,
        Hover,
        Down,
        Leave
    }
}
