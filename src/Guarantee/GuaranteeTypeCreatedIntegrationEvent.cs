/*
 * Announces a new guarantee type with its identifier and description.
 */
namespace CalteTor.Thunders.IntegrationEvents.Guarantee
{
    public class GuaranteeTypeCreatedIntegrationEvent
    {
        public int GuaranteeTypeId { get; set; }
        public string Description { get; set; }
    }
}
