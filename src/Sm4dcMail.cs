/*
 * Sends an email over SMTP using the server, port, SSL flag, credentials, subject and recipient
 * copied from Sm4dcSettings.Instance when the object is created. The product name is used as the
 * sender's display name. Callers set MailBody and then call SendMail or SendMailAsync. Each call
 * builds a new message and client through MailConfig and disposes of them afterwards, returning
 * false and filling MailError if anything fails.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace pridania.sm4dc
{
  public class Sm4dcMail
  {
    // properties ----------------------------------------
    public string MailSmtpServer { get; set; }
    public int MailSmtpPort { get; set; }
    public bool MailEnableSsl { get; set; }
    public string MailCredentialUser { get; set; }
    public string MailCredentialPassword { get; set; }
    public string MailSubject { get; set; }
    public string MailFromName { get; set; }
    public string MailTo { get; set; }
    public string MailBody { get; set; }
    public string MailError { get; private set; }

    // construction & destruction ------------------------
    public Sm4dcMail()
    {
      // The values are copied once, so later changes to the settings do not reach an instance that
      // already exists.
      MailSmtpServer = Sm4dcSettings.Instance.MailSmtpServer;
      MailSmtpPort = Sm4dcSettings.Instance.MailSmtpPort;
      MailEnableSsl = Sm4dcSettings.Instance.MailEnableSsl;
      MailCredentialUser = Sm4dcSettings.Instance.MailCredentialUser;
      MailCredentialPassword = Sm4dcSettings.Instance.MailCredentialPassword;
      MailSubject = Sm4dcSettings.Instance.MailSubject;
      // The sender address is MailCredentialUser, and this name is shown beside it.
      MailFromName = Application.ProductName;
      MailTo = Sm4dcSettings.Instance.MailTo;
    }

    // operations ----------------------------------------
    private void MailConfig(MailMessage mail, SmtpClient smtpServer)
    {
      mail.HeadersEncoding = Encoding.UTF8;
      mail.SubjectEncoding = Encoding.UTF8;
      mail.BodyEncoding = Encoding.UTF8;
      mail.From = new MailAddress(MailCredentialUser, MailFromName);
      // MailTo can hold several comma-separated addresses. An empty or malformed value throws
      // here, which makes the send return false.
      mail.To.Add(MailTo);
      mail.Subject = MailSubject;
      mail.Body = MailBody;
      smtpServer.Host = MailSmtpServer;
      smtpServer.Port = MailSmtpPort;
      smtpServer.Credentials = new NetworkCredential(MailCredentialUser, MailCredentialPassword);
      smtpServer.EnableSsl = MailEnableSsl;
    }
    public bool SendMail()
    {
      MailMessage mail = new MailMessage();
      SmtpClient smtpServer = new SmtpClient();
      try
      {
        MailConfig(mail, smtpServer);
        smtpServer.Send(mail);
        return true;
      }
      catch (Exception e)
      {
        // The synchronous path keeps only the exception message, while SendMailAsync keeps the
        // full exception text.
        MailError = e.Message;
        return false;
      }
      finally
      {
        // Disposal runs in finally, so the client and message are released after both success and
        // failure.
        smtpServer.Dispose();
        mail.Dispose();
      }
    }
    public async Task<bool> SendMailAsync()
    {
      MailMessage mail = new MailMessage();
      SmtpClient smtpServer = new SmtpClient();
      try
      {
        MailConfig(mail, smtpServer);
        await smtpServer.SendMailAsync(mail);
        return true;
      }
      catch (Exception e)
      {
        MailError = e.ToString();
        return false;
      }
      finally
      {
        smtpServer.Dispose();
        mail.Dispose();
      }
    }
  }
}
