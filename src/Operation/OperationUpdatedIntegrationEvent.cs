/*
 * Announces an updated operation by its integer identifier and its tenant.
 */
namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationUpdatedIntegrationEvent 
    {
        public int OperationId { get; set; }
        public int TenantId { get; set; }
    }
}
