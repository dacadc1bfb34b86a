/*
 * Holds one alarm record as a flat row for CSV export. The constructor that takes an SNMP object
 * copies its identity, value, status and limit settings at the moment the alarm is created, and it
 * derives the readable Type text from the status through GetAlarmType. The CsvHelper attributes
 * set the column headers. ID, Status and TimeAck are left out of the CSV, and properties without
 * an attribute use their own name as the header.
 */
using CsvHelper.Configuration.Attributes;

namespace pridania.sm4dc
{
    public class Sm4dcAlarmObject
    {
        public string Name { get; set; }
        public string Location { get; set; }
        [Name("Activation time")]
        public string TimeOn { get; set; }
        [Name("Deactivation time")]
        public string TimeOff { get; set; }
        [Ignore]
        public string TimeAck { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        [Name("Thresholds enabled")]
        public bool ThresEn { get; set; }
        public double ValueLL { get; set; }
        public double ValueL { get; set; }
        public double ValueH { get; set; }
        public double ValueHH { get; set; }
        public double Hysteresis { get; set; }
        [Name("Text matching enabled")]
        public bool StrCheckEn { get; set; }
        [Name("Normal text")]
        public string StrNormal { get; set; }
        [Name("Warning text")]
        public string StrWarning { get; set; }
        [Name("Failure text")]
        public string StrFailure { get; set; }
        [Ignore]
        public long ID { get; set; }
        [Ignore]
        public int Status { get; set; }

        /// <summary>
        /// Leaves every property at its type default. TimeOn, Type and the other fields have to be
        /// filled in afterwards.
        /// </summary>
        public Sm4dcAlarmObject()
        {
        }

        /// <summary>
        /// Status must be copied before Type is computed, because GetAlarmType reads it. TimeOn is
        /// the local time at construction, written with a 24-hour clock and no time zone. TimeOff
        /// and TimeAck stay null here.
        /// </summary>
        public Sm4dcAlarmObject(Sm4dcSnmpObject obj)
        {
            ID = obj.ID;
            Name = obj.Name;
            Location = obj.Location;
            Value = obj.Value;
            Status = obj.Status;
            Type = GetAlarmType(Status);
            TimeOn = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ThresEn = obj.ThresEn;
            ValueLL = obj.ValueLL;
            ValueL = obj.ValueL;
            ValueH = obj.ValueH;
            ValueHH = obj.ValueHH;
            Hysteresis = obj.Hysteresis;
            StrCheckEn = obj.StrCheckEn;
            StrNormal = obj.StrNormal;
            StrWarning = obj.StrWarning;
            StrFailure = obj.StrFailure;
        }

        /// <summary>
        /// Compares the given code with the Sm4dc.Status members one after another and returns the
        /// text of the first match. A code that matches none returns "unknown". It reads its
        /// parameter, not the Status property, so it can be called for any code.
        /// </summary>
        public string GetAlarmType(int type)
        {
            if (type == (int)Sm4dc.Status.Critical)
                return "FAILURE: object is offline";
            if (type == (int)Sm4dc.Status.LowerCritical)
                return "FAILURE: value below low failure (Value < LL)";
            if (type == (int)Sm4dc.Status.LowerNonCritical)
                return "WARNING: value below low warning (Value < L)";
            if (type == (int)Sm4dc.Status.UpperNonCritical)
                return "WARNING: value above high warning (Value > H)";
            if (type == (int)Sm4dc.Status.UpperCritical)
                return "FAILURE: value above high failure (Value > HH)";
            if (type == (int)Sm4dc.Status.Warning)
                return "WARNING: value equals warning text (Value = Warning text)";
            if (type == (int)Sm4dc.Status.Major)
                return "FAILURE: value equals failure text (Value = Failure text or Value ≠ Normal text)";
            return "unknown";
        }
    }
}
