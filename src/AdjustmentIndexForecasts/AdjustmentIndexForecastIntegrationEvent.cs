/*
 * Carries forecast values for a set of adjustment indexes, each index with its own list of values
 * per period.
 */
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts.Dto;

namespace CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts
{
    public class AdjustmentIndexForecastIntegrationEvent
    {
        public List<IndexData> Indices { get; set; }
    }
}
