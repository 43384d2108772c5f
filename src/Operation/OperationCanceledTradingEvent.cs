/*
 * Records that trading was canceled for an operation in one month, and by which user, naming the
 * operation by its integer and string identifiers; unlike the billing events, it has no sequence
 * and no integration timestamp.
 */
namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationCanceledTradingEvent
    {
        public OperationCanceledTradingEvent(int operationIdV1, string operationIdV2, int userId, int year, int month)
        {
            OperationIdV1 = operationIdV1;
            OperationIdV2 = operationIdV2;
            UserId = userId;
            Year = year;
            Month = month;            
        }

        public int OperationIdV1 { get; set; }
        public string OperationIdV2 { get; set; }
        public int UserId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
    }
}
