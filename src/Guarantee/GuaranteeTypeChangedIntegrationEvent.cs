/*
 * Announces a guarantee type's changed description, together with its identifier.
 */
namespace CalteTor.Thunders.IntegrationEvents.Guarantee
{
    public class GuaranteeTypeChangedIntegrationEvent 
    {
        public int GuaranteeTypeId { get; set; }
        public string Description { get; set; }
    }
}
