/*
 * Round-trips the operation events through Json.RoundTrip. Events filled through properties are
 * compared strictly with themselves. Events built through constructors are compared with an
 * anonymous object listing the constructor arguments; this checks where each argument lands, and
 * the event may have more members. Billing events stamp IntegrationDate with local time, so those
 * tests check the stamp lies within the test's own clock window and then replace it with SentAt.
 */
using System;
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.Operation;
using CalteTor.Thunders.IntegrationEvents.Operation.Dtos;
using Xunit;
using static CalteTor.Thunders.IntegrationEvents.Operation.OperationApportionmentUpdatedEvent;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class OperationEventsTests
    {
        /// <summary>
        /// A fixed send time, used where a test needs a known IntegrationDate instead of the
        /// constructor's clock reading.
        /// </summary>
        private static readonly DateTime SentAt = new DateTime(2026, 11, 30, 18, 5, 0);

        [Fact]
        public void OperationCreatedUpdatedDeletedAndApprovalStatusChanged_RoundTrip()
        {
            var created = new OperationCreatedIntegrationEvent { OperationId = 301, TenantId = 2 };
            var updated = new OperationUpdatedIntegrationEvent { OperationId = 301, TenantId = 2 };
            // The created and updated events take a numeric OperationId, while the deleted event
            // takes a string such as "op-301".
            var deleted = new OperationDeletedIntegrationEvent { OperationId = "op-301", TenantId = 2 };
            var approval = new OperationApprovalStatusChangedIntegrationEvent { OperationId = 301, TenantId = 2, ApprovalStatusTypeId = 3, IntegrationDate = SentAt };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(updated, Json.RoundTrip(updated), strict: true);
            Assert.Equivalent(deleted, Json.RoundTrip(deleted), strict: true);
            Assert.Equivalent(approval, Json.RoundTrip(approval), strict: true);
        }

        [Fact]
        public void OperationApprovedBilling_IsStampedLocallyAndKeepsTheSendersDate()
        {
            // Read before construction so that InRange below brackets the stamp: before <=
            // IntegrationDate <= the clock read after construction.
            var before = DateTime.Now;
            var evt = new OperationApprovedBillingEvent(301, "op-301", "2", 9, 2026, 11);
            Assert.InRange(evt.IntegrationDate, before, DateTime.Now);
            // The stamp is local time, not UTC.
            Assert.Equal(DateTimeKind.Local, evt.IntegrationDate.Kind);

            // IntegrationDate is settable, and the value set here, not a fresh stamp, must be the
            // one that reads back.
            evt.IntegrationDate = SentAt;
            // Without strict, the event may have members beyond those listed. The arguments 301,
            // "op-301", "2", 9, 2026, 11 map in order to OperationIdV1, OperationIdV2, Sequence,
            // UserId, Year and Month.
            Assert.Equivalent(new { OperationIdV1 = 301, OperationIdV2 = "op-301", Sequence = "2", UserId = 9, Year = 2026, Month = 11, IntegrationDate = SentAt }, Json.RoundTrip(evt));
        }

        [Fact]
        public void OperationCanceledBilling_IsStampedLocallyAndKeepsTheSendersDate()
        {
            var before = DateTime.Now;
            var evt = new OperationCanceledBillingEvent(302, "op-302", "1", 9, 2026, 10);
            Assert.InRange(evt.IntegrationDate, before, DateTime.Now);

            evt.IntegrationDate = SentAt;
            Assert.Equivalent(new { OperationIdV1 = 302, OperationIdV2 = "op-302", Sequence = "1", UserId = 9, Year = 2026, Month = 10, IntegrationDate = SentAt }, Json.RoundTrip(evt));
        }

        [Fact]
        public void OperationCanceledTrading_RoundTripsThroughItsConstructor()
        {
            // No IntegrationDate is compared here; the five arguments map in order to the V1 and
            // V2 ids, the user, the year and the month.
            var evt = new OperationCanceledTradingEvent(303, "op-303", 9, 2026, 9);

            Assert.Equivalent(new { OperationIdV1 = 303, OperationIdV2 = "op-303", UserId = 9, Year = 2026, Month = 9 }, Json.RoundTrip(evt));
        }

        /// <summary>
        /// The volume is passed as double? because a decimal cannot be an attribute argument; the
        /// cast turns 125.5 into 125.5m and leaves null as null.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(125.5)]
        public void OperationCceeContractCreated_RoundTripsWithOrWithoutVolume(double? volume)
        {
            // After the contract number come year 2026, month 11, user 9, status type 4 and the
            // optional volume, as the expected object below spells out.
            var evt = new OperationCceeContractCreatedEvent(304, "op-304", "1", "CCEE-2026-0042", 2026, 11, 9, 4, (decimal?)volume);

            var back = Json.RoundTrip(evt);

            // IntegrationDate is taken from the original event and never overwritten, so the
            // constructor's stamp must read back exactly as it was.
            Assert.Equivalent(new
            {
                OperationIdV1 = 304, OperationIdV2 = "op-304", Sequence = "1", ContractCcee = "CCEE-2026-0042", Year = 2026, Month = 11,
                UserId = 9, StatusCceeMontantDetailStatusTypeId = 4, VolumeMwh = (decimal?)volume, evt.IntegrationDate
            }, back);
        }

        [Fact]
        public void OperationCceeContractDeleted_RoundTrips()
        {
            var evt = new OperationCceeContractDeletedEvent(304, "op-304", "1", "CCEE-2026-0042", 2026, 11, 9);

            // This event has the same shape as the created one, without status and volume, and its
            // stamped IntegrationDate must again survive the trip unchanged.
            Assert.Equivalent(new { OperationIdV1 = 304, OperationIdV2 = "op-304", Sequence = "1", ContractCcee = "CCEE-2026-0042", Year = 2026, Month = 11, UserId = 9, evt.IntegrationDate }, Json.RoundTrip(evt));
        }

        [Fact]
        public void OperationVolumeAdjustedModulationAndApportionment_RoundTrip()
        {
            var volume = new OperationVolumeAdjustedIntegrationEvent
            {
                OperationId = "op-305", Sequence = "1", PeriodDate = new DateTime(2026, 11, 1), AdjustedVolume = 10.25m, AdjustedVolumeType = 2
            };
            // Two back-to-back details on the same day, 00:00 to 18:00 and 18:00 to 21:00, check
            // that a nested list keeps its order and the time of day.
            var modulation = new OperationModulationV1UpdatedIntegrationEvent
            {
                OperationId = 305, ContractId = 77, Id = "mod-1", Sequence = "1", Year = 2026, Month = 11, StartDay = 1, EndDay = 15,
                ModulationResult = 98.5m, Invalidate = true, NewVolume = 11.75m, IsAutomatic = true,
                Details = new List<ModulationDetail>
                {
                    new ModulationDetail { StartDate = new DateTime(2026, 11, 1, 0, 0, 0), EndDate = new DateTime(2026, 11, 1, 18, 0, 0), EnergyLevelId = "light", VolumeMWh = 4.5m },
                    new ModulationDetail { StartDate = new DateTime(2026, 11, 1, 18, 0, 0), EndDate = new DateTime(2026, 11, 1, 21, 0, 0), EnergyLevelId = "heavy", VolumeMWh = 2.25m }
                }
            };
            // The item volumes 18 and 12 add up to TotalVolume 30, but the test only compares them
            // and does not check the sum. The second item leaves IsApportionmentAutomatic unset,
            // so both its default and true are compared.
            var apportionment = new OperationApportionmentUpdatedEvent
            {
                OperationId = "op-305", SupplySequence = "1", Month = 11, Year = 2026, TotalVolume = 30m, IsVolumeCalculated = true,
                Apportionments = new List<OperationApportionmentUpdatedEventItem>
                {
                    new OperationApportionmentUpdatedEventItem { OwnerId = "owner-a", Volume = 18m, IsApportionmentAutomatic = true },
                    new OperationApportionmentUpdatedEventItem { OwnerId = "owner-b", Volume = 12m }
                }
            };

            Assert.Equivalent(volume, Json.RoundTrip(volume), strict: true);
            Assert.Equivalent(modulation, Json.RoundTrip(modulation), strict: true);
            Assert.Equivalent(apportionment, Json.RoundTrip(apportionment), strict: true);
        }
    }
}
