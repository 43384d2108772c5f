/*
 * Reports a new approval status type for an operation in a tenant, stamped with its integration
 * date.
 */
using System;

namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationApprovalStatusChangedIntegrationEvent 
    {
        public int OperationId { get; set; }
        public int TenantId { get; set; }
        public int ApprovalStatusTypeId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }
}
