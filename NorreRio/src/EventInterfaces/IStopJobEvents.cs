namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the stop job screen. OnCancelAnswered receives the pressed button's number.
    /// </summary>
    public interface IStopJobEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnProductQtyValidating(decimal productQty);
        void OnCancelPressed();
        void OnDoneClick(decimal resourceQuantity, decimal productQuantity, decimal completion, bool isFinished, string comment);
        void OnCancelAnswered(int button);
    }
}
