/*
 * Records that a Ccee contract was removed from an operation's sequence in one month, along with
 * the acting user. It mirrors the creation event but carries no status and no volume. The
 * constructor stamps IntegrationDate with the local current time.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationCceeContractDeletedEvent
    {
        public OperationCceeContractDeletedEvent(int operationIdV1, string operationIdV2, string sequence, string contractCcee, int year, int month, int userId)
        {
            OperationIdV1 = operationIdV1;
            OperationIdV2 = operationIdV2;
            Sequence = sequence;
            ContractCcee = contractCcee;
            Year = year;
            Month = month;
            UserId = userId;
            IntegrationDate = DateTime.Now;
        }

        public int OperationIdV1 { get; set; }
        public string OperationIdV2 { get; set; }
        public string Sequence { get; set; }
        public string ContractCcee { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int UserId { get; set; }        
        public DateTime IntegrationDate { get; set; }
    }
}
