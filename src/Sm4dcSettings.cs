/*
 * Holds the application settings in one shared instance, which is also the Settings element of the
 * project XML. Each stored property maps to a short attribute name. Properties marked XmlIgnore
 * exist only at run time and keep their defaults after loading. The mail password reaches the XML
 * only through MailCredentialPasswordEnc, which applies a character-by-character XOR with _key in
 * both directions.
 */
using System.Text;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
  [XmlRoot("Settings")]
  public class Sm4dcSettings
  {
    /// <summary>
    /// A password written with one value of this key reads back correctly only with the same value.
    /// </summary>
    int _key = 53426;

    // singleton ---
    public static Sm4dcSettings Instance
    {
      get { return _instance; }
      // Lets a loaded project replace the shared object. Any reference taken earlier still points
      // to the old values.
      set { _instance = value; }
    }
    private static Sm4dcSettings _instance = new Sm4dcSettings();

    // properties ---

    // communication
    [XmlAttribute("compolper")]
    public int ComPollingPeriod { get; set; }
    // timeout
    [XmlAttribute("comsnmptout")]
    public int ComSnmpTimeOut { get; set; }
    // retry
    [XmlIgnore]
    public int ComSnmpRetry { get; set; }

    // mail
    [XmlAttribute("mailenalm")]
    public bool MailEnableOnAlarm { get; set; }

    // this setting should not be included by SETUP dlg, thus needs to be treated specialy
    [XmlIgnore]
    public bool MailEnablePeriodically { get; set; }

    [XmlAttribute("mailminper")]
    public int MailMinPeriod { get; set; }
    [XmlAttribute("mailsmtpsrv")]
    public string MailSmtpServer { get; set; }
    [XmlAttribute("mailsmtpport")]
    public int MailSmtpPort { get; set; }
    [XmlAttribute("mailsmtpssl")]
    public bool MailEnableSsl { get; set; }
    [XmlAttribute("mailsmtpuser")]
    public string MailCredentialUser { get; set; }
    [XmlIgnore]
    public string MailCredentialPassword { get; set; }
    [XmlAttribute("mailsmtpass")]
    public string MailCredentialPasswordEnc
    {
      // Applying the XOR twice gives back the original text, so the same function serves both the
      // getter and the setter.
      get { return EncryptDecrypt(MailCredentialPassword, _key); }
      set { MailCredentialPassword = EncryptDecrypt(value, _key); }
    }

    [XmlAttribute("mailsmtpsub")]
    public string MailSubject { get; set; }
    [XmlAttribute("mailsmtpto")]
    public string MailTo { get; set; }

    // mail notification operation
    [XmlIgnore]
    public bool MailAlarmPending { get; set; }     // something was changed since last mail was send

    // construction & destruction -------------
    private Sm4dcSettings()
    {
      // XmlSerializer builds the object through this constructor, so these defaults remain for any
      // attribute missing from a loaded file.
      ComSnmpTimeOut = 1000;
      ComSnmpRetry = 0;
      ComPollingPeriod = 10;
      MailEnableOnAlarm = false;
      MailEnablePeriodically = false;
      MailMinPeriod = 60;
      MailSmtpServer = "smtp.server.com";
      MailSmtpPort = 25;
      MailCredentialUser = "user@server.com";
      MailCredentialPassword = "";
      MailSubject = "System notification";
      MailTo = "";
    }

    // operations -----------------------------

    // encryption operator
    private string EncryptDecrypt(string PlainText, int EncryptionKey)
    {
      StringBuilder inSb = new StringBuilder(PlainText);
      StringBuilder outSb = new StringBuilder(PlainText.Length);
      char c;
      for (int i = 0; i < PlainText.Length; i++)
      {
        c = inSb[i];
        // Each UTF-16 code unit is XORed with the key and cast back to char, so the output has the
        // same length as the input.
        c = (char)(c ^ EncryptionKey);
        outSb.Append(c);
      }
      return outSb.ToString();
    }
  }
}
