using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorreRio.Screens;

namespace NorreRio.Events
{
    public class BookHoursEvents : EventsBase, NorreRio.EventInterfaces.IBookHoursEvents
    {
        public BookHoursEvents(IBookHoursScreen screen) : base(screen) { }
        public void OnCancelPressed() { }
        public void OnNextPressed(decimal productQuantity, decimal resourceQuantity, DateTime date, TimeSpan timeTo, TimeSpan timeFrom, int jobTime, decimal completionRatio, bool isFinished, string comment) { }
        public void OnDateTimeValidating(DateTime dateFrom, DateTime dateTo, TimeSpan timeFrom, TimeSpan timeTo) { }
        public void OnJobTimeValidating(DateTime dateFrom, TimeSpan timeFrom, int jobTime) { }
        public void OnTextDateFromValidating(DateTime date) { }
        public void OnProductQtyValidating(decimal productQty) { }
    }
}
