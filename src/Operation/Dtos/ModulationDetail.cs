/*
 * One modulation line: a time span, a string energy level identifier, and its volume in MWh.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation.Dtos
{
    public class ModulationDetail
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string EnergyLevelId { get; set; }

        public decimal VolumeMWh { get; set; }
    }
}
