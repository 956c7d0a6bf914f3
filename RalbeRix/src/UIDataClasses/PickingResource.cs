using System;
using System.Reflection;
using BXMWData;
using ElmeBex;
using QualeTro.Utilities;

namespace RalbeRix.UIDataClasses
{
    /// <summary>
    /// A resource as a list row shows it (resource picker, running jobs): a copy of the resource
    /// with the texts of the row's value elements, so the focused item is still a
    /// ProductionOrderResource.
    /// </summary>
    public class PickingResource : ProductionOrderResource
    {
        public static PickingResource Create(ProductionOrderResource resource)
        {
            var res = new PickingResource();
            foreach (PropertyInfo property in typeof(ProductionOrderResource).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(res, property.GetValue(resource, null), null);
            }
            return res;
        }

        /// <summary>
        /// The operation, e.g. "1250-3-2 (CNC01 - Milling)".
        /// </summary>
        public string ResourceInfo
        {
            get { return Utility.AddDetailsToText(ID, Code + " - " + Name); }
        }

        /// <summary>
        /// Only a positive activity code is shown, as the start screens append it to the ID.
        /// </summary>
        public string ActivityInfo
        {
            get { return ActivityCode > 0 ? ActivityCode.ToString() : ""; }
        }

        public string ProductInfo
        {
            get { return string.Format("#{0}: {1} - {2}", ProductionOrderDocNum, MainProductCode, MainProductName); }
        }

        public string QuantityInfo
        {
            get { return string.Format(L.BasePerPlannedQuantityFormat, Utility.ToUIString(BaseQuantity), UoM, Utility.ToUIString(PlannedQuantity), UoM); }
        }

        public string CommentInfo
        {
            get { return Notes ?? ""; }
        }

        /// <summary>
        /// Date and time of the last booking; empty for an operation never booked.
        /// </summary>
        public string StartTimeInfo
        {
            get { return LastJobDate == default(DateTime) ? "" : Utility.ToUIString(LastJobDate) + " " + Utility.ToUIString(LastJobTime); }
        }

        /// <summary>
        /// Setup or job, by the rule the stop screen applies to the last booking.
        /// </summary>
        public string JobTypeInfo
        {
            get { return LastJobType == JobTypes.Setup || LastJobType == JobTypes.None ? L.BookingTypeSetup : L.BookingTypeJob; }
        }
    }
}
