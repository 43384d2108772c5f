/*
 * Round-trips corporate group created and changed events, with their lists of agent ids, and
 * requires strict equivalence after the JSON trip.
 */
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.CorporateGroup;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class CorporateGroupEventsTests
    {
        [Fact]
        public void CorporateGroupCreatedAndChanged_RoundTripWithAgentsIds()
        {
            var created = new CorporateGroupCreatedIntegrationEvent { CorporateGroupId = 8, CorporateGroupName = "Grupo Sul", AgentsIds = new List<int> { 10, 11 } };
            // The changed event adds agent 12 to the created event's list, so both the length and
            // the contents of the list are compared.
            var changed = new CorporateGroupChangedIntegrationEvent { CorporateGroupId = 8, CorporateGroupName = "Grupo Sul e Norte", AgentsIds = new List<int> { 10, 11, 12 } };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
        }
    }
}
