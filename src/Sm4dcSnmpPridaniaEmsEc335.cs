/*
 * Lists the measurement objects of one PRIDANIA EMS EC335 device by walking six SNMP table columns
 * with GET-NEXT and turning each row into a configured Sm4dcSnmpObject. The walk position lives in
 * _oid and _oidListIndex, so a caller calls GetNextObject repeatedly, getting the next row each
 * time, until it returns null. For each row, GetObjectPropertyValue issues extra GETs for the name
 * and, for two of the columns, the four thresholds, and copies them onto the object by reflection.
 */
using System;
using System.Collections.Generic;
using SnmpSharpNet;

namespace pridania.sm4dc
{
    class Sm4dcSnmpPridaniaEmsEc335
    {
        private string _oid;
        private readonly string _ipAddress;
        private readonly string _rcom;
        private readonly int _snmpVer;
        private readonly int _port;
        /// <summary>
        /// This is the index into _oidList of the column being walked. _oid is the last OID reached
        /// within that column.
        /// </summary>
        private int _oidListIndex;

        public string Error { get; private set; }

        /// <summary>
        /// The column prefixes are walked in this order. The walk moves to the next entry when
        /// GET-NEXT leaves the current prefix.
        /// </summary>
        private readonly List<string> _oidList = new List<string>() {
            "1.3.6.1.4.1.47394.5.1.1.7",
            "1.3.6.1.4.1.47394.6.1.1.7",
            "1.3.6.1.4.1.47394.5.2.1.7",
            "1.3.6.1.4.1.47394.6.2.1.7",
            "1.3.6.1.4.1.47394.5.3.1.7",
            "1.3.6.1.4.1.47394.6.3.1.7"
        };

        public Sm4dcSnmpPridaniaEmsEc335(int snmpver, string ipaddress, int port, string rcom)
        {
            _snmpVer = snmpver;
            _ipAddress = ipaddress;
            _port = port;
            _rcom = rcom;
            _oidListIndex = 0;
            _oid = _oidList[_oidListIndex];
        }

        /// <summary>
        /// Each request gets a fresh object that carries the device's connection settings and the
        /// current walk position.
        /// </summary>
        private Sm4dcSnmpObject CreateSnmpObject()
        {
            Sm4dcSnmpObject o = new Sm4dcSnmpObject()
            {
                Device = "PRIDANIA EMS - EC335",
                SnmpVer = _snmpVer,
                IpAddress = _ipAddress,
                Port = _port,
                ReadCommunity = _rcom,
                Oid = _oid
            };
            return o;
        }

        /// <summary>
        /// A reply still under the current column advances _oid and returns that row. A reply
        /// outside it moves to the next column and recurses. After the last column, Error becomes
        /// "done" and null is returned. Because both the end of the walk and a failure return null,
        /// callers tell them apart by Error. When GET-NEXT fails, _oid is not advanced, so the next
        /// call retries the same position.
        /// </summary>
        public Sm4dcSnmpObject GetNextObject()
        {
            Sm4dcSnmpObject o = CreateSnmpObject();
            if (o.SnmpGetNextRequest())
            {
                if (o.Oid.Contains(_oidList[_oidListIndex]))
                {
                    _oid = o.Oid;
                }
                else if (_oidListIndex < (_oidList.Count - 1))
                {
                    _oidListIndex++;
                    _oid = _oidList[_oidListIndex];
                    o = GetNextObject();
                }
                else
                {
                    Error = "done";
                    o = null;
                }

                if (o != null)
                {
                    // get object name
                    if (o.Oid.Contains(_oidList[0]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.5.1.1.5"))
                            return null;
                    }
                    // get object name
                    if (o.Oid.Contains(_oidList[1]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.6.1.1.5"))
                            return null;
                    }
                    // get object name and thresholds
                    if (o.Oid.Contains(_oidList[2]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.5.2.1.5"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueLL", "1.3.6.1.4.1.47394.5.2.1.10"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueL", "1.3.6.1.4.1.47394.5.2.1.11"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueH", "1.3.6.1.4.1.47394.5.2.1.12"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueHH", "1.3.6.1.4.1.47394.5.2.1.13"))
                            return null;
                        // Only these two columns get thresholds, so only their objects turn
                        // threshold checking on.
                        o.ThresEn = true;
                    }
                    // get object name and thresholds
                    if (o.Oid.Contains(_oidList[3]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.6.2.1.5"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueLL", "1.3.6.1.4.1.47394.6.2.1.10"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueL", "1.3.6.1.4.1.47394.6.2.1.11"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueH", "1.3.6.1.4.1.47394.6.2.1.12"))
                            return null;
                        if (!GetObjectPropertyValue(o, "ValueHH", "1.3.6.1.4.1.47394.6.2.1.13"))
                            return null;
                        o.ThresEn = true;
                    }
                    // get object name
                    if (o.Oid.Contains(_oidList[4]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.5.3.1.5"))
                            return null;
                    }
                    // get object name
                    if (o.Oid.Contains(_oidList[5]))
                    {
                        if (!GetObjectPropertyValue(o, "Name", "1.3.6.1.4.1.47394.6.3.1.5"))
                            return null;
                    }
                }
                return o;
            }
            else
            {
                Error = o.Error;
            }
            return null;
        }

        /// <summary>
        /// The property OID is completed with the last seven characters of the row's OID, used as
        /// its index. The reply comes from the helper object's own GET and is written to the named
        /// property. Doubles go through GetDouble, which gives 0 for non-numeric text, and strings
        /// are written as they are. Properties of other types are skipped, and the call still
        /// returns true. A failed GET copies the error and returns false, which makes GetNextObject
        /// return null.
        /// </summary>
        private bool GetObjectPropertyValue(Sm4dcSnmpObject obj, string propertyName, string propertyOid)
        {
            Sm4dcSnmpObject propertyObject = CreateSnmpObject();
            propertyObject.Oid = propertyOid + obj.Oid.Substring(obj.Oid.Length - 7);
            if (propertyObject.SnmpGetRequest())
            {
                if (obj.GetType().GetProperty(propertyName).PropertyType.Equals(typeof(double)))
                {
                    obj.GetType().GetProperty(propertyName).SetValue(obj, propertyObject.GetDouble(propertyObject.Value), null);
                }
                else if (obj.GetType().GetProperty(propertyName).PropertyType.Equals(typeof(string)))
                {
                    obj.GetType().GetProperty(propertyName).SetValue(obj, propertyObject.Value, null);
                }
            }
            else
            {
                Error = propertyObject.Error;
                return false;
            }
            return true;
        }
    }
}
