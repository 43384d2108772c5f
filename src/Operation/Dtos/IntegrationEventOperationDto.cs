/*
 * Holds a full snapshot of an operation. It covers dates, links to agent, branch office and
 * corporate group, energy source and submarket, volume and flexibility bounds, price terms with
 * adjustment indexes, seasonality, expiration and guarantee data. Periods and Seasonalities start
 * as empty lists, so readers can iterate them without a null check unless a sender sets them to
 * null. ClassificationIds has no initializer and can be null.
 */
using System;
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.Operation.Dtos
{
    public class IntegrationEventOperationDto
    {
        public List<IntegrationEventPeriodDto> Periods { get; set; } = new List<IntegrationEventPeriodDto>();
        public List<IntegrationEventSeasonality> Seasonalities { get; set; } = new List<IntegrationEventSeasonality>();
        /// <summary>
        /// Typed as object, so it can hold any value, such as an integer or a string; a consumer
        /// has to check its runtime type before using it.
        /// </summary>
        public object OperationId { get; set; }
        public string Code { get; set; }
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int? AgentId { get; set; }

        public int? AgentProfileId { get; set; }

        public int? BranchOfficeId { get; set; }

        public int? BranchOfficeProfileId { get; set; }

        public int? CorporateGroupId { get; set; }

        public int UserOperatorId { get; set; }

        public int OriginTypeId { get; set; }

        public int OperationTypeId { get; set; }
        public int OperationOriginTipeId { get; set; }

        public int EnergySourceId { get; set; }

        public int SubmarketId { get; set; }

        public string Observation { get; set; }

        public bool IsVolumePerPeriod { get; set; }

        public bool IsPricePerPeriod { get; set; }

        public decimal? RepresentativeFactor { get; set; }

        public int UnitVolumeTypeId { get; set; }

        /// <summary>
        /// This type enforces no order between TopFlexibility and BottomFlexibility.
        /// </summary>
        public decimal TopFlexibility { get; set; }

        public decimal Volume { get; set; }

        public decimal BottomFlexibility { get; set; }

        public List<int> ClassificationIds { get; set; }

        public int VolumeTypeId { get; set; }

        public int? ModulationInsertionTypeId { get; set; }

        public int ModulationTypeId { get; set; }

        public int ExpirationTypeId { get; set; }

        /// <summary>
        /// ExpirationMonth and ExpirationDay are plain integers with no calendar check, so a pair
        /// such as month 2 and day 30 is not rejected here.
        /// </summary>
        public int ExpirationMonth { get; set; }
        public int ExpirationDay { get; set; }

        public int? AdjustmentIndexId { get; set; }

        public int AdjustmentIndexCalcTypeId { get; set; }

        public DateTime? BaseDate { get; set; }
        public DateTime? DateFirstAdjustment { get; set; }
        public int PriceTypeId { get; set; }

        public int? PriceFlexibleTypeId { get; set; }

        public decimal Price { get; set; }

        public decimal? RefundDUoSTariff { get; set; }

        public decimal SpreadPercentagePLD { get; set; }

        public decimal Ceiling { get; set; }

        public decimal Spread { get; set; }

        public decimal Floor { get; set; }

        public decimal RepresentativeFactorPercentage { get; set; }

        /// <summary>
        /// Nullable while CreatedDate is not, so an operation that was never modified can leave it
        /// null.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        public int ReadjustmentIndexTypeId { get; set; }

        /// <summary>
        /// Each composite index identifier pairs with the composite value of the same number below.
        /// All four fields are nullable and independent, so nothing here ensures that an identifier
        /// which is set also has a value.
        /// </summary>
        public int? AdjustmentIndexCompositeOneId { get; set; }
        public int? AdjustmentIndexCompositeTwoId { get; set; }

        public decimal? AdjustmentIndexCompositeOneValue { get; set; }
        public decimal? AdjustmentIndexCompositeTwoValue { get; set; }

        public decimal BottomSeasonality { get; set; }
        public decimal TopSeasonality { get; set; }
        public bool IsSeasonality { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsDeleted { get; set; }
        public int ExpirationPeriodTypeId { get; set; }
        /// <summary>
        /// The guarantee total and the guarantee submission date are both optional and independent
        /// of each other.
        /// </summary>
        public decimal? GuaranteeTotalValue { get; set; }
        public DateTime? GuaranteeSubmissionDate { get; set; }
        public bool IsFlexibilityLoadCurve { get; set; }
        public bool IsModulationLoadCurve { get; set; }
    }
}
