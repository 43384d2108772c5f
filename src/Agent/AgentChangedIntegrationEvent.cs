/*
 * Carries an agent's changed registration data: Cnpj, corporate and fantasy names, code, acronym
 * and intercompany flag. It also carries the agent's profiles, each with its own identifier, code
 * and description.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.Agent
{
    public class AgentChangedIntegrationEvent
    {
        public int AgentId { get; set; }
        public string Cnpj { get; set; }
        public string CorporateName { get; set; }
        public string FantasyName { get; set; }
        public string Code { get; set; }
        public string Acronym { get; set; }
        public bool IsIntercompany { get; set; }
        public List<AgentProfileData> Profiles { get; set; }
    }
}
