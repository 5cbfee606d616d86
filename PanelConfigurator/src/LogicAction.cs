/*
 * Two plain data holders: LogicAction ties an action type and an untyped value to a device by id,
 * and LogicActionEMail carries the SMTP id, mail type, receivers, subject and message of a mail.
 */
namespace PanelConfigurator
{
    public class LogicAction
    {
        public int id { get; set; }
        public int deviceId { get; set; }
        public int actionType { get; set; }
        public object value { get; set; }

        public LogicAction()
        { }
    }

    public class LogicActionEMail
    {
        public int smtpId { get; set; }
        public int mailType { get; set; }
        public string mailReceivers { get; set; }
        public string mailSubject { get; set; }
        public string mailMessage { get; set; }

        public LogicActionEMail()
        { }
    }
}
