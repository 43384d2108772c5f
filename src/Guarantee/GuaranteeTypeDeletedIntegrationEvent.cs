/*
 * Announces a deleted guarantee type by its integer identifier.
 */
namespace CalteTor.Thunders.IntegrationEvents.Guarantee
{
    public class GuaranteeTypeDeletedIntegrationEvent 
    {
        public int GuaranteeTypeId { get; set; }
    }
}
