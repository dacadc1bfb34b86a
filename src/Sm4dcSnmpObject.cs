/*
 * Builds a monitored object on top of the SNMP communication layer. It scales the raw reading,
 * turns it into a status code with threshold or text checks, counts offline polls and raises
 * change events. SnmpGetRequest is the polling entry point: it calls the base GET, rescales the
 * reply with A and B, classifies it through Checkthresholds or CheckStrings, and raises
 * StatusChanged only when the code differs from the previous one. Value and Error hide the base
 * members, so this layer publishes the processed reading while the base keeps the raw one.
 * GET-NEXT and SET pass the base results through without scaling or status evaluation.
 */
using System;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SnmpSharpNet;

namespace pridania.sm4dc
{
    [XmlRoot("SnmpObjects")]
    public class Sm4dcSnmpObject : Sm4dcSnmpCom
    {
        /// <summary>
        /// A shared counter gives each instance a unique ID for the process's lifetime; IDs are
        /// not persisted. Unlike an ObjectIDGenerator, it keeps no reference to the instances.
        /// </summary>
        static long lastId;
        private string _name;
        private string _value;
        private int _status;
        /// <summary>
        /// Counts consecutive failed polls and is reset by every successful GET.
        /// </summary>
        private int _offlineCnt;
        private const int _offlineMax = 5;

        [XmlAttribute("name")]
        public string Name
        {
            get { return _name; }
            set
            {
                // Assigning null throws, because Equals is called on the new value. Assigning the
                // current name again raises no event.
                if (!value.Equals(_name))
                {
                    _name = value;
                    NameChanged?.Invoke(this);
                }
            }
        }
        [XmlAttribute("unit")]
        public string Unit { get; set; }
        [XmlIgnore]
        public string Location { get; set; }
        [XmlAttribute("dev")]
        public string Device { get; set; }
        /// <summary>
        /// These are the scale factor and offset used by RecalculateValue: the published value is A
        /// * raw + B.
        /// </summary>
        [XmlAttribute("a")]
        public double A { get; set; }
        [XmlAttribute("b")]
        public double B { get; set; }
        [XmlAttribute("thren")]
        public bool ThresEn { get; set; }
        [XmlAttribute("ll")]
        public double ValueLL { get; set; }
        [XmlAttribute("l")]
        public double ValueL { get; set; }
        [XmlAttribute("h")]
        public double ValueH { get; set; }
        [XmlAttribute("hh")]
        public double ValueHH { get; set; }
        [XmlAttribute("hys")]
        public double Hysteresis { get; set; }
        [XmlAttribute("stren")]
        public bool StrCheckEn { get; set; }
        [XmlAttribute("strn")]
        public string StrNormal { get; set; }
        [XmlAttribute("strw")]
        public string StrWarning { get; set; }
        [XmlAttribute("strf")]
        public string StrFailure { get; set; }
        [XmlIgnore]
        public Sm4dcTreeObject Parent { get; set; }
        [XmlIgnore]
        public long ID { get; private set; }
        [XmlIgnore]
        public string Time { get; private set; }
        /// <summary>
        /// These hide the base properties. Value is the scaled reading from the last successful
        /// poll, and Error is the text of the latest outcome. The base versions keep the raw reply.
        /// </summary>
        [XmlIgnore]
        public new string Value { get; private set; }
        [XmlIgnore]
        public new string Error { get; private set; }
        /// <summary>
        /// The codes set in this class are 0 before any evaluation, 1 for no checking and 2 for
        /// offline. Thresholds give -12, -11, 10, 11 or 12, and text checks give 20, 21 or 22.
        /// </summary>
        [XmlIgnore]
        public int Status { get; private set; }

        public event Sm4dcSnmpObjectDelegate StatusChanged;
        public event Sm4dcSnmpObjectDelegate NameChanged;

        public Sm4dcSnmpObject() : base()
        {
            // Interlocked keeps IDs unique even when objects are created on several threads.
            ID = System.Threading.Interlocked.Increment(ref lastId);
            Name = "";
            Unit = "";
            Location = "";
            Device = "";
            // A = 1 and B = 0 turn rescaling off. The default limits 0, 1, 999 and 1000 with
            // hysteresis 0.5 only take effect once ThresEn is set.
            A = 1;
            B = 0;
            ThresEn = false;
            StrCheckEn = false;
            ValueLL = 0;
            ValueL = 1;
            ValueH = 999;
            ValueHH = 1000;
            Hysteresis = 0.5;
            StrFailure = "";
            StrWarning = "";
            StrNormal = "";
            Time = "";
            Error = "";
            Value = "";
        }

        /// <summary>
        /// Returns -12, -11, 10, 11 or 12 for the bands below LL, below L, between L and H, above H
        /// and above HH. The band edges shift by hys depending on the current status, so leaving a
        /// state needs the value to cross its limit by hys. Example with h = 999 and hys = 0.5:
        /// from status 10, a value of 999.4 stays 10 and 999.5 gives 11. From status 11, the value
        /// must drop to 998.5 to return to 10. A status not listed here, such as a text-check code,
        /// or a NaN value, returns 0.
        /// </summary>
        private int Checkthresholds(double val, double ll, double l, double h, double hh, double hys, int status)
        {
            int ret = 0;
            // Status 0 (never checked), 1 (no checking) and 2 (offline) use the same bands as
            // normal.
            if ((status == 0) || (status == 1) || (status == 2))
            {
                if (val <= (ll - hys))
                    ret = -12;
                else if (val > (ll - hys) && val <= (l - hys))
                    ret = -11;
                else if (val > (l - hys) && val < (h + hys))
                    ret = 10;
                else if (val >= (h + hys) && val < (hh + hys))
                    ret = 11;
                else if (val >= (hh + hys))
                    ret = 12;
            }
            else if (status == -12)
            {
                if (val < (ll + hys))
                    ret = -12;
                else if (val >= (ll + hys) && val <= (l - hys))
                    ret = -11;
                else if (val > (l - hys) && val < (h + hys))
                    ret = 10;
                else if (val >= (h + hys) && val < (hh + hys))
                    ret = 11;
                else if (val >= (hh + hys))
                    ret = 12;
            }
            else if (status == -11)
            {
                if (val <= (ll - hys))
                    ret = -12;
                else if (val > (ll - hys) && val < (l + hys))
                    ret = -11;
                else if (val >= (l + hys) && val < (h + hys))
                    ret = 10;
                else if (val >= (h + hys) && val < (hh + hys))
                    ret = 11;
                else if (val >= (hh + hys))
                    ret = 12;
            }
            else if (status == 10)
            {
                if (val <= (ll - hys))
                    ret = -12;
                else if (val > (ll - hys) && val <= (l - hys))
                    ret = -11;
                else if (val > (l - hys) && val < (h + hys))
                    ret = 10;
                else if (val >= (h + hys) && val < (hh + hys))
                    ret = 11;
                else if (val >= (hh + hys))
                    ret = 12;
            }
            else if (status == 11)
            {
                if (val <= (ll - hys))
                    ret = -12;
                else if (val > (ll - hys) && val <= (l - hys))
                    ret = -11;
                else if (val > (l - hys) && val <= (h - hys))
                    ret = 10;
                else if (val > (h - hys) && val < (hh + hys))
                    ret = 11;
                else if (val >= (hh + hys))
                    ret = 12;
            }
            else if (status == 12)
            {
                if (val <= (ll - hys))
                    ret = -12;
                else if (val > (ll - hys) && val <= (l - hys))
                    ret = -11;
                else if (val > (l - hys) && val < (h + hys))
                    ret = 10;
                else if (val >= (h + hys) && val <= (hh - hys))
                    ret = 11;
                else if (val > (hh - hys))
                    ret = 12;
            }
            return ret;
        }

        /// <summary>
        /// The failure text is checked first, then the warning text, then the normal text. A value
        /// that matches none of them gives 22, the same as a failure. With the default empty texts,
        /// an empty reading counts as a failure.
        /// </summary>
        private int CheckStrings(string val, string nrm, string war, string fail)
        {
            int ret = 22;
            if (val == fail)
                ret = 22;
            else if (val == war)
                ret = 21;
            else if (val == nrm)
                ret = 20;
            return ret;
        }

        /// <summary>
        /// When A = 1 and B = 0 the text is returned unchanged, so non-numeric readings pass
        /// through only in that case. Otherwise a numeric reading is scaled and formatted with the
        /// invariant culture: with A = 2 and B = 1, "20" becomes "41". A non-numeric reading is
        /// returned as it is, and a note is appended to Error.
        /// </summary>
        private string RecalculateValue(string val)
        {
            if (A == 1 && B == 0)
            {
                return val;
            }
            if (IsDouble(val))
            {
                val = ((A * GetDouble(val) + B).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                Error += "Format error: Value is not numeric. It can't be recalculated. Use a=1, b=0 in the object settings. ";
            }
            return val;
        }

        /// <summary>
        /// The order of steps matters. Error is copied from the base before the format checks
        /// append to it, and _offlineCnt is reset on success before classification.
        /// </summary>
        public new bool SnmpGetRequest()
        {
            bool r = false;
            if (base.SnmpGetRequest())
            {
                Error = base.Error;
                _offlineCnt = 0;
                _value = base.Value;
                _value = RecalculateValue(_value);
                // Thresholds take precedence over text matching when both are enabled. A
                // non-numeric reading under threshold checking keeps the previous status.
                if (ThresEn)
                {
                    if (IsDouble(_value))
                    {
                        _status = Checkthresholds(GetDouble(_value), ValueLL, ValueL, ValueH, ValueHH, Hysteresis, Status);
                    }
                    else
                    {
                        Error += "Format error: Value is not numeric. It can not be check against thresholds. Disable threshold checking in object settings. ";
                    }
                }
                else if (StrCheckEn)
                {
                    _status = CheckStrings(_value, StrNormal, StrWarning, StrFailure);
                }
                else
                {
                    _status = 1;
                }
                Value = _value;
                Time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                r = true;
            }
            else if (_offlineCnt == _offlineMax)
            {
                Error = "Object is offline.";
                _status = 2;
                Value = "";
            }
            else
            {
                Error = base.Error;
                _offlineCnt++;
            }
            // Status is compared with the pending code, so the event fires once per change. On a
            // failure below the limit _status is unchanged, so nothing fires.
            if (Status != _status)
            {
                Status = _status;
                StatusChanged?.Invoke(this);
            }
            return r;
        }

        /// <summary>
        /// Runs the blocking poll on a thread-pool thread, so StatusChanged handlers are invoked on
        /// that thread.
        /// </summary>
        public async Task<bool> SnmpGetRequestAsync()
        {
            return await Task.Run(() =>
            {
                return SnmpGetRequest();
            });
        }
        /// <summary>
        /// Copies the raw reply without scaling or status evaluation. On success the base has
        /// already moved Oid forward.
        /// </summary>
        public new bool SnmpGetNextRequest()
        {
            bool r = false;
            if (base.SnmpGetNextRequest())
            {
                Error = base.Error;
                Value = base.Value;
                r = true;
            }
            else
            {
                Error = base.Error;
            }
            return r;
        }

        /// <summary>
        /// Passes the SET result through in the same way as SnmpGetNextRequest. Status and Time are
        /// not updated.
        /// </summary>
        public new bool SnmpSetRequest(string value)
        {
            bool r = false;
            if (base.SnmpSetRequest(value))
            {
                Error = base.Error;
                Value = base.Value;
                r = true;
            }
            else
            {
                Error = base.Error;
            }
            return r;
        }

        /// <summary>
        /// Both '.' and ',' are replaced by the current culture's currency decimal separator before
        /// parsing. Either mark therefore works as the decimal point, but a value with thousands
        /// separators, such as "1,234.5", no longer parses. A failed parse returns 0, so call
        /// IsDouble first wherever 0 would be ambiguous.
        /// </summary>
        public double GetDouble(string str)
        {
            string separator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            double.TryParse(str.Replace(".", separator).Replace(",", separator), out double x);
            return x;
        }
        /// <summary>
        /// Uses the same normalization as GetDouble, so the two agree on what counts as numeric.
        /// </summary>
        public bool IsDouble(string str)
        {
            string separator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            return double.TryParse(str.Replace(".", separator).Replace(",", separator), out double x);
        }
    }
}
