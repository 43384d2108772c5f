/*
 * Announces a deleted operation within a tenant; unlike the other operation events, its identifier
 * here is a string.
 */
namespace CalteTor.Thunders.IntegrationEvents.Operation
{
    public class OperationDeletedIntegrationEvent 
    {
        public string OperationId { get; set; }
        public int TenantId { get; set; }
    }
}
