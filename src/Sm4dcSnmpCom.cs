/*
 * Performs single SNMP v1 or v2c GET, GET-NEXT and SET exchanges with one agent through
 * SnmpSharpNet, using the connection settings held in the XML-serialized attributes. Each public
 * request picks a versioned private method by SnmpVer. That method opens a UdpTarget, builds the
 * PDU and the community parameters, sends the request, closes the socket and hands the reply to
 * AnalyzeV1Packet or AnalyzeV2Packet. A successful reply overwrites Value, Oid and Type from the
 * first variable binding. As a result, repeated GET-NEXT calls step through the MIB, and a later
 * SET encodes its value with the Type last read. Error holds the text of the last failure, and the
 * two counters tally outcomes across calls.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using SnmpSharpNet;

namespace pridania.sm4dc
{
    public class Sm4dcSnmpCom
    {
        /// <summary>
        /// Value 1 selects SNMPv1 and value 2 selects SNMPv2c. Any other value makes every request
        /// fail with Error set.
        /// </summary>
        [XmlAttribute("snmp")]
        public int SnmpVer { get; set; }
        [XmlAttribute("ip")]
        public string IpAddress { get; set; }
        [XmlAttribute("port")]
        public int Port { get; set; }
        [XmlAttribute("rcom")]
        public string ReadCommunity { get; set; }
        [XmlAttribute("wcom")]
        public string WriteCommunity { get; set; }
        /// <summary>
        /// This is the target of the next request. A successful reply replaces it with the OID the
        /// agent returned, which for GET-NEXT is the following object.
        /// </summary>
        [XmlAttribute("oid")]
        public string Oid { get; set; }
        /// <summary>
        /// The timeout in milliseconds and the retry count are both passed to every UdpTarget
        /// created here.
        /// </summary>
        [XmlIgnore]
        public int TimeOut { get; set; }
        [XmlIgnore]
        public int Retry { get; set; }
        /// <summary>
        /// This is the SnmpSharpNet type name of the last value read, such as "Integer32" or
        /// "OctetString". GetSyntaxObject uses it to encode SET values.
        /// </summary>
        [XmlIgnore]
        public string Type { get; private set; }
        [XmlIgnore]
        public string Error { get; private set; }
        [XmlIgnore]
        public string Value { get; private set; }
        /// <summary>
        /// These are running counts of failed and successful exchanges for this instance. They are
        /// only ever incremented here and never reset.
        /// </summary>
        [XmlIgnore]
        public int TransErrorNo { get; private set; }
        [XmlIgnore]
        public int TransOkNo { get; private set; }

        /// <summary>
        /// The defaults use the standard SNMP port 161 and the system description object. IpAddress
        /// starts empty and has to be set before a request is made.
        /// </summary>
        public Sm4dcSnmpCom()
        {
            SnmpVer = 1;
            IpAddress = "";
            Port = 161;
            ReadCommunity = "public";
            WriteCommunity = "private";
            Oid = ".1.3.6.1.2.1.1.1.0";
            TimeOut = 1000;
            Retry = 0;
            TransErrorNo = 0;
            TransOkNo = 0;
            Value = "";
        }

        /// <summary>
        /// An unsupported version sets Error but leaves Value, Oid and both counters unchanged, and
        /// the method returns false.
        /// </summary>
        public bool SnmpGetRequest()
        {
            if (SnmpVer == 1)
            {
                return SnmpV1GetRequest();
            }
            else if (SnmpVer == 2)
            {
                return SnmpV2GetRequest();
            }
            else
            {
                Error = "Wrong snmp version";
            }
            return false;
        }

        /// <summary>
        /// Uses the same dispatch as SnmpGetRequest. On success, Oid moves on to the next object
        /// the agent reports.
        /// </summary>
        public bool SnmpGetNextRequest()
        {
            if (SnmpVer == 1)
            {
                return SnmpV1GetNextRequest();
            }
            else if (SnmpVer == 2)
            {
                return SnmpV2GetNextRequest();
            }
            else
            {
                Error = "Wrong snmp version";
            }
            return false;
        }

        /// <summary>
        /// The value is encoded according to Type, so the object should have been read successfully
        /// first. This request uses the write community instead of the read community.
        /// </summary>
        public bool SnmpSetRequest(string value)
        {
            if (SnmpVer == 1)
            {
                return SnmpV1SetRequest(value);
            }
            else if (SnmpVer == 2)
            {
                return SnmpV2SetRequest(value);
            }
            else
            {
                Error = "Wrong snmp version";
            }
            return false;
        }

        /// <summary>
        /// Wraps the community string and the protocol version into the parameters that
        /// UdpTarget.Request needs.
        /// </summary>
        private AgentParameters CreateSnmpParam(SnmpVersion snmpVer, string community)
        {
            AgentParameters p = new AgentParameters(new OctetString(community))
            {
                Version = snmpVer
            };
            return p;
        }

        /// <summary>
        /// A null value builds a binding that holds only the OID, as used for GET and GET-NEXT.
        /// Otherwise the value is encoded with the syntax named by Type, for a SET.
        /// </summary>
        private Pdu CreateSnmpPdu(PduType pduType, string value)
        {
            Pdu p = new Pdu(pduType);
            if (value == null)
            {
                p.VbList.Add(Oid);
            }
            else
            {
                p.VbList.Add(new Oid(Oid), GetSyntaxObject(Type, value));
            }
            return p;
        }

        /// <summary>
        /// Converts the text value into the SnmpSharpNet type named by name. Unknown names, and a
        /// null Type before any successful read, fall through to Null, so the SET then sends a Null
        /// value.
        /// </summary>
        private AsnType GetSyntaxObject(string name, string value)
        {
            AsnType syn;
            if (name == "Integer32")
            {
                syn = new Integer32(value);
            }
            else if (name == "Counter32")
            {
                syn = new Counter32(value);
            }
            else if (name == "Gauge32")
            {
                syn = new Gauge32(value);
            }
            else if (name == "Counter64")
            {
                syn = new Counter64(value);
            }
            else if (name == "TimeTicks")
            {
                syn = new TimeTicks(value);
            }
            else if (name == "OctetString")
            {
                syn = new OctetString(value);
            }
            else if (name == "IpAddress")
            {
                syn = new SnmpSharpNet.IpAddress(value);
            }
            else if (name == "Oid")
            {
                syn = new Oid(value);
            }
            else if (name == "Null")
            {
                syn = new Null();
            }
            else
            {
                syn = new Null();
            }
            return syn;
        }

        /// <summary>
        /// Sorts a v1 reply into three cases. A null reply means there was no response. A non-zero
        /// error status is a protocol error, named through PduErrorStatus. Otherwise the first
        /// binding is read. Only the first binding matters because every PDU built here carries one
        /// OID. Value, Oid and Type change only on success, so after a failure they still hold the
        /// previous reading.
        /// </summary>
        private bool AnalyzeV1Packet(SnmpV1Packet packet)
        {
            bool r = false;
            if (packet != null)
            {
                if (packet.Pdu.ErrorStatus != 0)
                {
                    Error = "Communication error: " + (PduErrorStatus)packet.Pdu.ErrorStatus;
                    TransErrorNo++;
                }
                else
                {
                    TransOkNo++;
                    Error = "";
                    Value = packet.Pdu.VbList[0].Value.ToString();
                    Oid = packet.Pdu.VbList[0].Oid.ToString();
                    Type = SnmpConstants.GetTypeName(packet.Pdu.VbList[0].Value.Type);
                    r = true;
                }
            }
            else
            {
                Error = "Communication error: no response";
                TransErrorNo++;
            }
            return r;
        }

        /// <summary>
        /// Sorts replies the same way as AnalyzeV1Packet, and also handles the v2 exception values
        /// below.
        /// </summary>
        private bool AnalyzeV2Packet(SnmpV2Packet packet)
        {
            bool r = false;
            if (packet != null)
            {
                if (packet.Pdu.ErrorStatus != 0)
                {
                    Error = "Communication error: " + (PduErrorStatus)packet.Pdu.ErrorStatus;
                    TransErrorNo++;
                }
                else
                {
                    // SNMPv2 reports a missing object or instance as an exception value, with error
                    // status still 0. It is matched by its text and counted as a failure, which also
                    // ends a GET-NEXT walk at the end of the MIB.
                    if (packet.Pdu.VbList[0].Value.ToString() == "SNMP No-Such-Object" ||
                        packet.Pdu.VbList[0].Value.ToString() == "SNMP No-Such-Instance" ||
                        packet.Pdu.VbList[0].Value.ToString() == "SNMP End-of-MIB-View")
                    {
                        TransErrorNo++;
                        Error = "Communication error: noSuchName";
                    }
                    else
                    {
                        TransOkNo++;
                        Error = "";
                        Value = packet.Pdu.VbList[0].Value.ToString();
                        Oid = packet.Pdu.VbList[0].Oid.ToString();
                        Type = SnmpConstants.GetTypeName(packet.Pdu.VbList[0].Value.Type);
                        r = true;
                    }
                }
            }
            else
            {
                Error = "Communication error: no response";
                TransErrorNo++;
            }
            return r;
        }

        /// <summary>
        /// Each call creates and closes its own UdpTarget, so no socket stays open between polls.
        /// Any exception, such as a timeout or an address that cannot be parsed, is caught, counted
        /// in TransErrorNo and reported as false.
        /// </summary>
        private bool SnmpV1GetRequest()
        {
            bool r = false;
            SnmpV1Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                // A GET uses the read community and a binding without a value.
                response = (SnmpV1Packet)target.Request(CreateSnmpPdu(PduType.Get, null), CreateSnmpParam(SnmpVersion.Ver1, ReadCommunity));
                if (AnalyzeV1Packet(response))
                {
                    r = true;
                }
            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                // The socket is closed also when Request throws, e.g. on a timeout.
                if (target != null)
                    target.Close();
            }
            return r;
        }

        /// <summary>
        /// Follows the same steps as SnmpV1GetRequest, but with SNMPv2c parameters and v2 reply
        /// analysis, where missing objects also count as failures.
        /// </summary>
        private bool SnmpV2GetRequest()
        {
            bool r = false;
            SnmpV2Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                response = (SnmpV2Packet)target.Request(CreateSnmpPdu(PduType.Get, null), CreateSnmpParam(SnmpVersion.Ver2, ReadCommunity));
                if (AnalyzeV2Packet(response))
                {
                    r = true;
                }
            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                if (target != null)
                    target.Close();
            }
            return r;
        }

        /// <summary>
        /// Works like SnmpV1GetRequest but sends a GET-NEXT PDU. On success Oid becomes the
        /// returned OID, so the next call continues from there.
        /// </summary>
        private bool SnmpV1GetNextRequest()
        {
            bool r = false;
            SnmpV1Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                response = (SnmpV1Packet)target.Request(CreateSnmpPdu(PduType.GetNext, null), CreateSnmpParam(SnmpVersion.Ver1, ReadCommunity));
                if (AnalyzeV1Packet(response))
                {
                    r = true;
                }
            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                if (target != null)
                    target.Close();
            }
            return r;
        }

        /// <summary>
        /// This is the SNMPv2c form of the GET-NEXT step. An end-of-MIB reply counts as a failure
        /// and leaves Oid where it was.
        /// </summary>
        private bool SnmpV2GetNextRequest()
        {
            bool r = false;
            SnmpV2Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                response = (SnmpV2Packet)target.Request(CreateSnmpPdu(PduType.GetNext, null), CreateSnmpParam(SnmpVersion.Ver2, ReadCommunity));
                if (AnalyzeV2Packet(response))
                {
                    r = true;
                }
            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                if (target != null)
                    target.Close();
            }
            return r;
        }

        /// <summary>
        /// A SET sends the value encoded by Type with the write community. In SNMP the response to
        /// a SET carries the bindings back, so Value then holds what the agent reports.
        /// </summary>
        private bool SnmpV1SetRequest(string value)
        {
            bool r = false;
            SnmpV1Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                response = (SnmpV1Packet)target.Request(CreateSnmpPdu(PduType.Set, value), CreateSnmpParam(SnmpVersion.Ver1, WriteCommunity));
                if (AnalyzeV1Packet(response))
                {
                    r = true;
                }

            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                if (target != null)
                    target.Close();
            }
            return r;
        }

        /// <summary>
        /// This is the SNMPv2c form of the SET, with the same reply analysis as the v2 GET.
        /// </summary>
        private bool SnmpV2SetRequest(string value)
        {
            bool r = false;
            SnmpV2Packet response = null;
            UdpTarget target = null;
            try
            {
                target =
                    new UdpTarget(
                        (IPAddress)new SnmpSharpNet.IpAddress(IpAddress),
                        Port,
                        TimeOut,
                        Retry
                    );
                response = (SnmpV2Packet)target.Request(CreateSnmpPdu(PduType.Set, value), CreateSnmpParam(SnmpVersion.Ver2, WriteCommunity));
                if (AnalyzeV2Packet(response))
                {
                    r = true;
                }
            }
            catch (Exception e)
            {
                Error = "Communication error: " + e.Message;
                TransErrorNo++;
            }
            finally
            {
                if (target != null)
                    target.Close();
            }
            return r;
        }
    }
}
