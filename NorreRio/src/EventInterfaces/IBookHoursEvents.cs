/*
 * Declares the callbacks a book-hours screen raises to its handler. They cover the screen's
 * lifecycle, timeout and cancel, the final Next press, and four checks on entered dates, times,
 * job time and quantity.
 */
using System;

namespace NorreRio.EventInterfaces
{
    public interface IBookHoursEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnCancelPressed();
        /// <summary>
        /// Every entered booking value arrives in this one call; note that timeTo comes before
        /// timeFrom in the parameter order.
        /// </summary>
        void OnNextPressed(System.Decimal productQuantity, System.Decimal resourceQuantity, System.DateTime date, System.TimeSpan timeTo, System.TimeSpan timeFrom, int jobTime, System.Decimal completionRatio, bool isFinished, string comment);
        void OnDateTimeValidating(DateTime dateFrom, DateTime dateTo, TimeSpan timeFrom, TimeSpan timeTo);
        void OnJobTimeValidating(DateTime dateFrom, TimeSpan timeFrom, int jobTime);
        void OnTextDateFromValidating(DateTime date);
        void OnProductQtyValidating(decimal productQty);
    }
}
