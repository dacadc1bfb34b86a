namespace pridania.sm4dc.Tests
{
  /// <summary>
  /// Where tests/run.sh starts the peers on loopback: the SNMP agent stand-ins (stubs/snmpd) and the mail sink.
  /// </summary>
  static class Peers
  {
    public const string Host = "127.0.0.1";
    public const int SnmpPort = 16161;
    public const int Ec335Port = 16162;
    public const int NoAgentPort = 16169;
    public const int SmtpPort = 2525;
    public static string MailLog => System.Environment.GetEnvironmentVariable("SM4DC_MAIL_LOG");
  }
}
