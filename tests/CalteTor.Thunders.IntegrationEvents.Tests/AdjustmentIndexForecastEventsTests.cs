/*
 * Checks that an adjustment index forecast event comes back unchanged from a System.Text.Json
 * round trip through Json.RoundTrip. The event holds more than one index, and each index holds one
 * or more dated values.
 */
using System;
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts;
using CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts.Dto;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class AdjustmentIndexForecastEventsTests
    {
        [Fact]
        public void AdjustmentIndexForecast_RoundTripsSeveralIndexesAndValues()
        {
            var evt = new AdjustmentIndexForecastIntegrationEvent
            {
                Indices = new List<IndexData>
                {
                    new IndexData
                    {
                        // One index has two monthly values and the other has a single negative
                        // value, so list order, dates and a sign below zero are all compared after
                        // the trip.
                        Code = "IPCA", Name = "Consumer prices",
                        Values = new List<IndexDataValue>
                        {
                            new IndexDataValue { Period = new DateTime(2027, 1, 1), Value = 0.0042m },
                            new IndexDataValue { Period = new DateTime(2027, 2, 1), Value = 0.0038m }
                        }
                    },
                    new IndexData
                    {
                        Code = "IGPM", Name = "General market prices",
                        Values = new List<IndexDataValue> { new IndexDataValue { Period = new DateTime(2027, 1, 1), Value = -0.0011m } }
                    }
                }
            };

            // With strict: true, Assert.Equivalent also fails when the object read back has
            // members the original lacks, not only when values differ.
            Assert.Equivalent(evt, Json.RoundTrip(evt), strict: true);
        }
    }
}
