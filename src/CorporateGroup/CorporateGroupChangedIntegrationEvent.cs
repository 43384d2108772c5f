/*
 * Carries a corporate group's identifier and name, and the integer identifiers of its member
 * agents.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.CorporateGroup
{
    public class CorporateGroupChangedIntegrationEvent
    {
        public int CorporateGroupId { get; set; }
        public string CorporateGroupName { get; set; }

        public List<int> AgentsIds { get; set; }

    }
}
