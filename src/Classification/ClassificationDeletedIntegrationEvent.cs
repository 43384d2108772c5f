/*
 * Announces a deleted classification by its integer identifier.
 */
namespace CalteTor.Thunders.IntegrationEvents.Classification
{
    public class ClassificationDeletedIntegrationEvent 
    {
        public int ClassificationId { get; set; }
    }
}
