/*
 * The hour-booking view. A caller fills in the resource, job, date and time range, minutes for the
 * day, comment, completion percentage, finished flag and resource quantity, and can hide or
 * disable the quantity inputs.
 */
using System;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IBookHoursScreen : IBXMWScreenBase
    {
        void SetInformationFields(ProductionOrderResource resource, Job job);
        void SetDateTimes(DateTime dateFrom, DateTime dateTo, TimeSpan timeFrom, TimeSpan timeTo);
        void SetThisDayField(int minutes);
        void SetCommentField(string comment);
        void SetCompletionPercentageField(decimal percentage);
        void SetFinishedField(bool finished);
        void SetResourceQty(decimal quantity);
        void HideProductQtyField();
        void DisableResourceQtyField();
        void CloseScreen();
    }
}
