/*
 * One scenario spread for a period and an energy source; the source is given both by number and by
 * code.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Scenario.Dto
{
    public class ScenarioSpread
    {
        public int EnergySourceId { get; set; }
        public string EnergySourceCode { get; set; }
        public DateTime Period { get; set; }

        public decimal Spread { get; set; }
    }
}
