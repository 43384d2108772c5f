/*
 * Groups a scenario's identifier and description with its list of PLD prices per period and its
 * list of spreads per energy source.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.Scenario.Dto
{
    public class ScenarioData
    {
        public string ScenarioId { get; set; }
        public string Description { get; set; }
        public List<ScenarioPld> Plds { get; set; }
        public List<ScenarioSpread> Spreads { get; set; }
    }
}
