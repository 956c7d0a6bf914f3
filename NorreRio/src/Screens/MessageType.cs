namespace NorreRio.Screens
{
    /// <summary>
    /// The kind of question a message box asks; it sets the box's look.
    /// </summary>
    public enum MessageType { Info, Warning, Error, Question }
}
