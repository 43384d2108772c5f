/*
 * Round-trips scenario events through JSON. The upsert carries scenario data with PLD prices and
 * spreads; the delete carries only the scenario id and a version. Each must read back strictly
 * equivalent.
 */
using System;
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.Scenario;
using CalteTor.Thunders.IntegrationEvents.Scenario.Dto;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class ScenarioEventsTests
    {
        [Fact]
        public void ScenarioUpserted_RoundTripsWithPldsAndSpreads()
        {
            // The two PLD rows share January 2027 and differ only by submarket, and there is one
            // spread, so nested lists of different lengths are checked. Version has an hour set,
            // so the time of day is compared as well as the date.
            var evt = new ScenarioUpsertedIntegrationEvent
            {
                Version = new DateTime(2026, 12, 1, 8, 0, 0),
                ScenarioData = new ScenarioData
                {
                    ScenarioId = "scn-1",
                    Description = "Dry season",
                    Plds = new List<ScenarioPld>
                    {
                        new ScenarioPld { Period = new DateTime(2027, 1, 1), SubmarketId = 1, SubmarketCode = "SE", Price = 310.42m },
                        new ScenarioPld { Period = new DateTime(2027, 1, 1), SubmarketId = 3, SubmarketCode = "NE", Price = 290.10m }
                    },
                    Spreads = new List<ScenarioSpread>
                    {
                        new ScenarioSpread { EnergySourceId = 2, EnergySourceCode = "I5", Period = new DateTime(2027, 1, 1), Spread = 45.5m }
                    }
                }
            };

            Assert.Equivalent(evt, Json.RoundTrip(evt), strict: true);
        }

        [Fact]
        public void ScenarioDeleted_RoundTrips()
        {
            // The delete uses the same scenario id as the upsert, with a later version.
            var evt = new ScenarioDeletedIntegrationEvent { ScenarioId = "scn-1", Version = new DateTime(2026, 12, 2, 8, 0, 0) };

            Assert.Equivalent(evt, Json.RoundTrip(evt), strict: true);
        }
    }
}
