/*
 * Checks the operation snapshot DTO through JSON. A filled snapshot with periods and seasonalities
 * must come back equivalent. A payload without those lists must read back with empty lists, not
 * null. OperationId reads back as a JsonElement, so it is checked on its own and then cleared on
 * both sides before the strict comparison.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using CalteTor.Thunders.IntegrationEvents.Operation.Dtos;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class OperationSnapshotTests
    {
        [Fact]
        public void OperationSnapshot_RoundTripsWithPeriodsAndSeasonalities()
        {
            // CorporateGroupId is left null, and the two periods set different optional fields, so
            // both set and unset members are compared.
            var dto = new IntegrationEventOperationDto
            {
                OperationId = 305, Code = "OP-305", StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2027, 12, 31),
                AgentId = 10, CorporateGroupId = null, EnergySourceId = 2, SubmarketId = 1, Observation = "Flat block",
                IsVolumePerPeriod = true, RepresentativeFactor = 0.95m, TopFlexibility = 1.1m, Volume = 30m, BottomFlexibility = 0.9m,
                ClassificationIds = new List<int> { 3, 4 }, ExpirationMonth = 2, ExpirationDay = 30, AdjustmentIndexId = 6,
                BaseDate = new DateTime(2025, 12, 1), Price = 182.35m, AdjustmentIndexCompositeOneId = 6, AdjustmentIndexCompositeOneValue = 0.6m,
                CreatedDate = new DateTime(2025, 12, 10, 9, 30, 0), GuaranteeTotalValue = 50000m, IsModulationLoadCurve = true,
                Periods = new List<IntegrationEventPeriodDto>
                {
                    new IntegrationEventPeriodDto { OperationId = 305, PeriodDate = new DateTime(2026, 1, 1), Volume = 30m, VolumeAjusted = 28.5m, Price = 182.35m, SubmarketAjustedId = 2 },
                    new IntegrationEventPeriodDto { OperationId = 305, PeriodDate = new DateTime(2026, 2, 1), Volume = 30m, Ceiling = 200m, Floor = 150m, AdjustedVolumeTypeId = 1 }
                },
                Seasonalities = new List<IntegrationEventSeasonality>
                {
                    new IntegrationEventSeasonality { Year = 2026, LimitDateToInform = new DateTime(2025, 12, 15) }
                }
            };

            var back = Json.RoundTrip(dto);

            // System.Text.Json reads OperationId back into a JsonElement rather than an int, and
            // GetInt32 gets 305 back out of it.
            Assert.Equal(305, ((JsonElement)back.OperationId).GetInt32());
            // Setting both sides to null stops the JsonElement from failing the equivalence
            // against the original int.
            dto.OperationId = back.OperationId = null;
            Assert.Equivalent(dto, back, strict: true);
        }

        [Fact]
        public void OperationSnapshot_WithoutPeriodsOrSeasonalities_ReadsBackEmptyLists()
        {
            // The JSON holds only Code and OperationId, which is a string here.
            var back = JsonSerializer.Deserialize<IntegrationEventOperationDto>("{\"OperationId\":\"op-306\",\"Code\":\"OP-306\"}");

            Assert.Empty(back.Periods);
            Assert.Empty(back.Seasonalities);
        }
    }
}
