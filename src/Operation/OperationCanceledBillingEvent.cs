/*
 * Records that billing was canceled for an operation's sequence in one month. The event names the
 * operation by its integer and string identifiers, together with the acting user.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationCanceledBillingEvent
    {
        public OperationCanceledBillingEvent(int operationIdV1, string operationIdV2, string sequence, int userId, int year, int month)
        {
            OperationIdV1 = operationIdV1;
            OperationIdV2 = operationIdV2;
            Sequence = sequence;
            UserId = userId;
            Year = year;
            Month = month;
            // Taken from the local clock when the object is built, not in UTC; this is the only
            // value the caller does not pass in.
            IntegrationDate = DateTime.Now;
        }

        public int OperationIdV1 { get; set; }
        public string OperationIdV2 { get; set; }
        public string Sequence { get; set; }
        public int UserId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public DateTime IntegrationDate { get; set; }
    }
}
