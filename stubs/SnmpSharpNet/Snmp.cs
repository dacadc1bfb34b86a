// Stand-in written for this project for the SnmpSharpNet library (which NuGet does not serve here).
// It covers only the members the program calls: PDUs, v1/v2c community messages and the UDP
// request/response exchange with timeout, retries and request-id matching.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SnmpSharpNet
{
    /// <summary>Ver1 is version 0 on the wire, Ver2 (v2c) is version 1.</summary>
    public enum SnmpVersion { Ver1 = 0, Ver2 = 1 }

    public enum PduType : byte { Get = 0xA0, GetNext = 0xA1, Response = 0xA2, Set = 0xA3 }

    public enum PduErrorStatus
    {
        noError = 0, tooBig, noSuchName, badValue, readOnly, genErr, noAccess, wrongType, wrongLength,
        wrongEncoding, wrongValue, noCreation, inconsistentValue, resourceUnavailable, commitFailed,
        undoFailed, authorizationError, notWritable, inconsistentName
    }

    public class AgentParameters
    {
        public OctetString Community { get; set; }
        public SnmpVersion Version { get; set; }
        public AgentParameters(OctetString community) { Community = community; Version = SnmpVersion.Ver1; }
    }

    public class Vb
    {
        public Oid Oid { get; set; }
        public AsnType Value { get; set; }
        public Vb(Oid oid, AsnType value) { Oid = oid; Value = value; }
    }

    public class VbCollection
    {
        private readonly List<Vb> _list = new List<Vb>();
        public int Count { get { return _list.Count; } }
        public Vb this[int i] { get { return _list[i]; } }
        public void Add(string oid) { _list.Add(new Vb(new Oid(oid), new Null())); }
        public void Add(Oid oid, AsnType value) { _list.Add(new Vb(oid, value)); }
        internal void Add(Vb vb) { _list.Add(vb); }
        internal List<Vb> Items { get { return _list; } }
    }

    public class Pdu
    {
        private static int _nextId = new Random().Next(1, int.MaxValue / 2);

        public PduType Type { get; set; }
        public int RequestId { get; set; }
        public int ErrorStatus { get; set; }
        public int ErrorIndex { get; set; }
        public VbCollection VbList { get; private set; }

        public Pdu(PduType type)
        {
            Type = type;
            RequestId = Interlocked.Increment(ref _nextId);
            VbList = new VbCollection();
        }

        internal byte[] Encode()
        {
            var vbs = new List<byte[]>();
            foreach (Vb vb in VbList.Items)
                vbs.Add(Ber.Tlv(0x30, vb.Oid.Encode(), vb.Value.Encode()));
            return Ber.Tlv((byte)Type,
                Ber.Tlv(SnmpConstants.SMI_INTEGER, Ber.Signed(RequestId)),
                Ber.Tlv(SnmpConstants.SMI_INTEGER, Ber.Signed(ErrorStatus)),
                Ber.Tlv(SnmpConstants.SMI_INTEGER, Ber.Signed(ErrorIndex)),
                Ber.Tlv(0x30, vbs.ToArray()));
        }

        internal static Pdu Decode(BerReader r)
        {
            byte tag;
            byte[] body = r.Read(out tag);
            if (tag != (byte)PduType.Response) throw new FormatException("Not a response PDU");
            var br = new BerReader(body, 0, body.Length);
            var p = new Pdu(PduType.Response)
            {
                RequestId = (int)br.Integer(),
                ErrorStatus = (int)br.Integer(),
                ErrorIndex = (int)br.Integer()
            };
            BerReader list = br.Sub(0x30);
            while (!list.AtEnd)
            {
                BerReader vb = list.Sub(0x30);
                var oid = new Oid(vb.Expect(SnmpConstants.SMI_OID));
                byte vt;
                byte[] vd = vb.Read(out vt);
                p.VbList.Add(new Vb(oid, AsnType.Decode(vt, vd)));
            }
            return p;
        }
    }

    /// <summary>A community-based message: SEQUENCE { version, community, PDU }.</summary>
    public abstract class SnmpPacket
    {
        public SnmpVersion Version { get; protected set; }
        public OctetString Community { get; set; }
        public Pdu Pdu { get; set; }

        internal byte[] Encode()
        {
            return Ber.Tlv(0x30,
                Ber.Tlv(SnmpConstants.SMI_INTEGER, Ber.Signed((int)Version)),
                Community.Encode(),
                Pdu.Encode());
        }

        /// <summary>Decodes a response message; returns null when it is not of this version.</summary>
        internal static SnmpPacket Decode(byte[] data, SnmpVersion expected)
        {
            var r = new BerReader(data, 0, data.Length).Sub(0x30);
            if (r.Integer() != (int)expected) return null;
            SnmpPacket p = expected == SnmpVersion.Ver1 ? (SnmpPacket)new SnmpV1Packet() : new SnmpV2Packet();
            p.Community = new OctetString(r.Expect(SnmpConstants.SMI_STRING));
            p.Pdu = Pdu.Decode(r);
            return p;
        }
    }

    public class SnmpV1Packet : SnmpPacket
    {
        public SnmpV1Packet() { Version = SnmpVersion.Ver1; }
    }

    public class SnmpV2Packet : SnmpPacket
    {
        public SnmpV2Packet() { Version = SnmpVersion.Ver2; }
    }

    /// <summary>
    /// Sends a request to one agent and waits for the response with the same request id, trying
    /// 1 + retry times, each for timeout milliseconds. Request returns null when nothing came.
    /// </summary>
    public class UdpTarget
    {
        private readonly IPEndPoint _agent;
        private readonly int _timeout;
        private readonly int _retry;
        private UdpClient _udp;

        public UdpTarget(IPAddress address, int port, int timeout, int retry)
        {
            _agent = new IPEndPoint(address, port);
            _timeout = timeout;
            _retry = retry < 0 ? 0 : retry;
            _udp = new UdpClient(address.AddressFamily);
        }

        /// <summary>
        /// Returns null after the last retry, unlike SnmpSharpNet, whose Request throws an
        /// SnmpException when the retries run out.
        /// </summary>
        public SnmpPacket Request(Pdu pdu, AgentParameters param)
        {
            if (_udp == null) throw new ObjectDisposedException("UdpTarget");
            SnmpPacket request = param.Version == SnmpVersion.Ver1 ? (SnmpPacket)new SnmpV1Packet() : new SnmpV2Packet();
            request.Community = param.Community;
            request.Pdu = pdu;
            byte[] data = request.Encode();
            for (int attempt = 0; attempt <= _retry; attempt++)
            {
                _udp.Send(data, data.Length, _agent);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(_timeout);
                while (true)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0) break;
                    byte[] reply;
                    try
                    {
                        _udp.Client.ReceiveTimeout = left;
                        IPEndPoint from = null;
                        reply = _udp.Receive(ref from);
                    }
                    catch (SocketException e)
                    {
                        if (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock) break;
                        Thread.Sleep(Math.Min(left, 20)); // e.g. an ICMP port-unreachable report; keep waiting
                        continue;
                    }
                    SnmpPacket response;
                    try { response = SnmpPacket.Decode(reply, param.Version); }
                    catch (FormatException) { continue; } // not a message we understand
                    catch (ArgumentException) { continue; }
                    if (response != null && response.Pdu.RequestId == pdu.RequestId) return response;
                }
            }
            return null;
        }

        public void Close()
        {
            if (_udp != null) { _udp.Close(); _udp = null; }
        }
    }
}
