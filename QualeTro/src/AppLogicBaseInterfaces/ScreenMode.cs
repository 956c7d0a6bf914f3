namespace AppLogicBaseInterfaces
{
    /// <summary>
    /// The kind of screen: normal, dialog or list (grid).
    /// </summary>
    public enum ScreenMode { Normal, Dialog, Grid }
}
