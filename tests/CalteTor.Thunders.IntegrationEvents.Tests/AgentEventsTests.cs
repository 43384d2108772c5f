/*
 * Sends agent events through JSON and back: created and changed events with their profile lists,
 * and three status events that carry only an agent id, which must return unchanged.
 */
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.Agent;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class AgentEventsTests
    {
        /// <summary>
        /// A new list is built on each call, so the created and changed events never share profile
        /// objects.
        /// </summary>
        private static List<AgentProfileData> Profiles() => new List<AgentProfileData>
        {
            new AgentProfileData { ProfileId = 1, Code = "CL", Description = "Client" },
            new AgentProfileData { ProfileId = 2, Code = "GE", Description = "Generator" }
        };

        [Fact]
        public void AgentCreatedAndChanged_RoundTripWithProfiles()
        {
            // Every field shown gets its own value, IsIntercompany included, so any member the
            // serializer drops fails the strict comparison.
            var created = new AgentCreatedIntegrationEvent
            {
                AgentId = 10, Cnpj = "12345678000199", CorporateName = "Energia Sul S.A.", FantasyName = "Energia Sul",
                Code = "ESUL", Acronym = "ES", IsIntercompany = true, Profiles = Profiles()
            };
            var changed = new AgentChangedIntegrationEvent
            {
                AgentId = 11, Cnpj = "98765432000111", CorporateName = "Norte Comercializadora Ltda", FantasyName = "Norte",
                Code = "NORTE", Acronym = "NC", IsIntercompany = true, Profiles = Profiles()
            };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
        }

        [Fact]
        public void AgentBecameProspectServiceOrTradingClient_KeepTheAgentId()
        {
            // Only AgentId is compared here; other members these three events may have are not
            // checked.
            Assert.Equal(21, Json.RoundTrip(new AgentBecameProspect { AgentId = 21 }).AgentId);
            Assert.Equal(22, Json.RoundTrip(new AgentBecameServiceClient { AgentId = 22 }).AgentId);
            Assert.Equal(23, Json.RoundTrip(new AgentBecameTradingClient { AgentId = 23 }).AgentId);
        }
    }
}
