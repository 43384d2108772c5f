/*
 * One forecast value of an index for a single period date.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts.Dto
{
    public class IndexDataValue
    {        
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
    }
}
