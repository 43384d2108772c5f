/*
 * Carries an agent's Bbce integration settings: login credentials, a default user, classification
 * and guarantee type, contract agreement status identifiers, and classification mappings per
 * product. IsValid reports whether the required settings are present.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.Bbce
{
    public class BbceIntegrationChangedEvent
    {
        public int IntegrationId { get; set; }
        public int AgentId { get; set; }
        public string AgentIdV2 { get; set; }
        public string AgentName { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsEnabled { get; set; }
        public int DefaultUserId { get; set; }
        public string DefaultClassificationId { get; set; }
        public int DefaultGuaranteeTypeId { get; set; }
        public string BasicToken { get; set; }
        public string EletronicContractAgreementStatusId { get; set; }
        public string CommonContractAgreementStatusId { get; set; }
        public bool IncludeReadjust { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null unless a sender sets it to null.
        /// </summary>
        public List<BbceClassificationTypeEvent> Classifications { get; set; } = new List<BbceClassificationTypeEvent>();

        /// <summary>
        /// Returns false when any required setting is missing. Both agreement status identifiers,
        /// Login, Password, BasicToken and DefaultClassificationId must be non-blank. AgentId,
        /// DefaultUserId and DefaultGuaranteeTypeId must be non-zero. Classifications, AgentIdV2,
        /// AgentName and the flags are not checked.
        /// </summary>
        public bool IsValid()
        {
            var isValid = true;

            if (string.IsNullOrWhiteSpace(EletronicContractAgreementStatusId) || string.IsNullOrWhiteSpace(CommonContractAgreementStatusId))
            {
                isValid = false;
            }

            // For integer identifiers, zero counts as unset; for example, AgentId 5 with
            // DefaultUserId 0 makes the check fail.
            if (AgentId == 0 || string.IsNullOrWhiteSpace(BasicToken) || DefaultUserId == 0 ||
                string.IsNullOrWhiteSpace(DefaultClassificationId) || DefaultGuaranteeTypeId == 0 || string.IsNullOrWhiteSpace(Login) || string.IsNullOrWhiteSpace(Password))
            {
                isValid = false;
            }

            return isValid;
        }

    }
}
