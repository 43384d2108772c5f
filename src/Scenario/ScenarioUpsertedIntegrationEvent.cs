/*
 * Carries a created or updated price scenario, together with the version timestamp it belongs to.
 */
using System;
using CalteTor.Thunders.IntegrationEvents.Scenario.Dto;

namespace CalteTor.Thunders.IntegrationEvents.Scenario
{
    public class ScenarioUpsertedIntegrationEvent
    {
        public ScenarioData ScenarioData { get; set; }


        public DateTime Version { get; set; }
    }
}
