/*
 * Two message payloads for outgoing email: EmailTemplateDataDto names a template, a server path
 * and one receiver, with substitution parameters, while CampaignEmailDto carries parameters for a
 * list of receivers.
 */
using System.Collections.Generic;

namespace Models.Dto
{
    public class EmailTemplateDataDto
    {
        /// <summary>
        /// Sets five properties; ReceiverEmails and PlanHtml stay null until something sets them
        /// afterwards.
        /// </summary>
        public EmailTemplateDataDto(string subject, string receiverEmail, string serverPath, string emailTemplateName, Dictionary<string, string> parameters)
        {
            ReceiverEmail = receiverEmail;
            ServerPath = serverPath;
            EmailTemplateName = emailTemplateName;
            Parameters = parameters;
            Subject = subject;
        }

        public string ServerPath { get; set; }

        public string EmailTemplateName { get; set; }
        public string ReceiverEmail { get; set; }
        public Dictionary<string, string> Parameters { get; set; }

        public List<string> ReceiverEmails { get; set; }
        public string Subject { get; set; }
        public string PlanHtml { get; set; }
    }

    public class CampaignEmailDto
    {
        public CampaignEmailDto()
        {
            // Starts ReceiverEmails empty so callers can add addresses without a null check;
            // Parameters is still null here.
            ReceiverEmails = new List<string>();
        }
        public Dictionary<string, string> Parameters { get; set; }
        public List<string> ReceiverEmails { get; set; }
        public string Subject { get; set; }
        public string PlanHtml { get; set; }
    }
}
