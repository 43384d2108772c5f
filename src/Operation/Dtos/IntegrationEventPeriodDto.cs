/*
 * Holds one period of an operation: base and adjusted volume and price, ceiling, floor, spread,
 * modulation and seasonality values. Every figure is nullable, so a figure left unset arrives as
 * null.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation.Dtos
{
    public class IntegrationEventPeriodDto
    {
        public int? AdjustedVolumeTypeId { get; set; }

        public decimal? Ceiling { get; set; }

        public decimal? Floor { get; set; }

        public decimal? ModulationResult { get; set; }

        /// <summary>
        /// An integer here, while the parent snapshot types its OperationId as object.
        /// </summary>
        public int OperationId { get; set; }

        public DateTime PeriodDate { get; set; }

        public decimal? Price { get; set; }

        public decimal? PriceAjusted { get; set; }

        public decimal? Spread { get; set; }

        public decimal? SpreadPercentagePLD { get; set; }

        public decimal? Volume { get; set; }

        public decimal? VolumeAjusted { get; set; }

        public decimal? VolumeSeasonality { get; set; }
        public int? SubmarketAjustedId { get; set; }
    }
}
