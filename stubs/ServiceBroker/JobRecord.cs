// Stand-in for the Service Broker: a job it holds (pre-created activity, running or closed job).
using System;
using System.Xml.Serialization;
using BXMWData;

namespace ServiceBroker
{
    public class JobRecord
    {
        // As written in the data file.
        public int ID;
        public int EmpNumber;
        public string OperationID;
        public JobStatus Status;
        /// <summary>How it was started (Start, Setup, Labor); None for a pre-created activity.</summary>
        public JobTypes Type;
        public string MachineCode;
        public int LaborEmpNum;
        /// <summary>A running job was started this many minutes before the broker started.</summary>
        public int MinutesAgo;
        public string Comment;
        public decimal CompletionRatio;
        /// <summary>A pre-created activity's planned day (from today) and times ("HH:mm").</summary>
        public int DayOffset;
        public string TimeFrom;
        public string TimeTo;

        // Kept while the broker runs.
        [XmlIgnore] public Job Job;
        /// <summary>Start of the time not booked yet: the start or the last partial booking.</summary>
        [XmlIgnore] public DateTime Since;
        [XmlIgnore] public JobTypes LastType;
    }
}
