namespace AppLogicBaseCustomization
{
    /// <summary>
    /// What a customization event's user query answered: how to show it and the message.
    /// </summary>
    public class CustomizationEventResult
    {
        public CustomizationEventResultType ResultType { get; set; }
        public string Message { get; set; }
    }
}
