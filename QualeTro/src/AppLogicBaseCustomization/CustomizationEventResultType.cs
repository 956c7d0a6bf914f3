namespace AppLogicBaseCustomization
{
    /// <summary>
    /// How a customization event's answer is shown. Error and ErrorMessageBox stop the event;
    /// YesNoMessageBox lets the operator's answer decide.
    /// </summary>
    public enum CustomizationEventResultType { NoMessage, Information, Warning, Error, InformationMessageBox, WarningMessageBox, ErrorMessageBox, YesNoMessageBox }
}
