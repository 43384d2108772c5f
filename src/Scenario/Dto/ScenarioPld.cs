/*
 * One scenario price for a period and a submarket; the submarket is given both by number and by
 * code.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Scenario.Dto
{
    public class ScenarioPld
    {
        public DateTime Period { get; set; }
        public int SubmarketId { get; set; }
        public string SubmarketCode { get; set; }

        public decimal Price { get; set; }
    }
}
