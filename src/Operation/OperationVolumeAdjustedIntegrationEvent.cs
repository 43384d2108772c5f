/*
 * Reports an adjusted volume for one sequence and period of an operation; the volume may be null,
 * and the kind of adjustment is an integer code.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationVolumeAdjustedIntegrationEvent 
    {
        public string OperationId { get; set; }        
        public string Sequence { get; set; }
        public DateTime PeriodDate { get; set; }
        public decimal? AdjustedVolume { get; set; }
        public int AdjustedVolumeType { get; set; }
    }
}
