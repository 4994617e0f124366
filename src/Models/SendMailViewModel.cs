/*
 * Carries the subject, message body and email field of one mail.
 */
namespace GalvoTec.Models
{
    public class SendMailViewModel
    {
        public string Subject { get; set; }
        public string Message { get; set; }
        public string EmailId { get; set; }
    }
}
