/*
 * Announces a new classification with its identifier and description.
 */
namespace CalteTor.Thunders.IntegrationEvents.Classification
{
    public class ClassificationCreatedIntegrationEvent
    {
        public int ClassificationId { get; set; }
        public string Description { get; set; }
    }
}
