/*
 * Reports how an operation's volume for one supply sequence and month is split among owners. The
 * event holds the month's total volume, a flag on that total, and the list of shares per owner,
 * each marked as automatic or not.
 */
using System.Collections.Generic;
using static CalteTor.Thunders.IntegrationEvents.Operation.OperationApportionmentUpdatedEvent;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationApportionmentUpdatedEvent
    {
        public string OperationId { get; set; }
        public string SupplySequence { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public decimal TotalVolume { get; set; }
        public bool IsVolumeCalculated { get; set; }

        /// <summary>
        /// One entry per owner; this type does not check that the Volume values add up to
        /// TotalVolume.
        /// </summary>
        public List<OperationApportionmentUpdatedEventItem> Apportionments { get; set; }

        public class OperationApportionmentUpdatedEventItem
        {
            public string OwnerId { get; set; }
            public decimal Volume { get; set; }
            public bool IsApportionmentAutomatic { get; set; }
        }
    }
}
