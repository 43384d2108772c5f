/*
 * Announces a deleted price scenario, with a version timestamp for the deletion.
 */
using System;


namespace CalteTor.Thunders.IntegrationEvents.Scenario
{
    public class ScenarioDeletedIntegrationEvent
    {
        public string ScenarioId { get; set; }
        public DateTime Version { get; set; }
    }
}
