/*
 * Reports a modulation result for a range of days in one month. Because both identifiers are
 * nullable, the event can carry an operation identifier, a contract identifier, or both. It also
 * carries detail lines per energy level, an optional new volume, and flags for invalidation and
 * automatic calculation.
 */
using CalteTor.Thunders.IntegrationEvents.Operation.Dtos;
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationModulationV1UpdatedIntegrationEvent
    {
        public int? OperationId { get; set; }
        public int? ContractId { get; set; }
        public string Id { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// StartDay and EndDay are days within Month and Year; nothing here checks that they form a
        /// valid range.
        /// </summary>
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public decimal? ModulationResult { get; set; }
        public bool Invalidate { get; set; }
        public List<ModulationDetail> Details { get; set; }
        public decimal? NewVolume { get; set; }
        public bool IsAutomatic { get; set; }
    }
}
