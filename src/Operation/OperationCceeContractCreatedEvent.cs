/*
 * Records that a Ccee contract was created for an operation's sequence in one month. It carries
 * the contract text, the acting user, a status type identifier and an optional volume in MWh. The
 * constructor fills every field from its arguments and stamps IntegrationDate with the local
 * current time.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationCceeContractCreatedEvent
    {
        public OperationCceeContractCreatedEvent(int operationIdV1, string operationIdV2, string sequence, string contractCcee, int year, int month, int userId, int statusCceeMontantDetailStatusTypeId, decimal? volumeMwh)
        {
            OperationIdV1 = operationIdV1;
            OperationIdV2 = operationIdV2;
            Sequence = sequence;
            ContractCcee = contractCcee;
            Year = year;
            Month = month;
            UserId = userId;
            StatusCceeMontantDetailStatusTypeId = statusCceeMontantDetailStatusTypeId;
            // May be null; it is stored as given, without any checks.
            VolumeMwh = volumeMwh;
            IntegrationDate = DateTime.Now;
        }

        public int OperationIdV1 { get; set; }
        public string OperationIdV2 { get; set; }
        public string Sequence { get; set; }
        public string ContractCcee { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int UserId { get; set; }
        public int StatusCceeMontantDetailStatusTypeId { get; set; }
        public decimal? VolumeMwh { get; set; }
        public DateTime IntegrationDate { get; set; }
    }
}
