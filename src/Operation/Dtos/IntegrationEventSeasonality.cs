/*
 * Gives, for one year, the date by which seasonality must be informed.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation.Dtos
{
    public class IntegrationEventSeasonality
    {
        public int Year { get; set; }
        public DateTime LimitDateToInform { get; set; }
    }
}
