namespace AppLogicBaseInterfaces
{
    /// <summary>
    /// The layout state of a screen: normal, opened or constrained.
    /// </summary>
    public enum ScreenState { Normal, Opened, Constrained }
}
