/*
 * Announces a classification's changed description, together with its identifier.
 */
namespace CalteTor.Thunders.IntegrationEvents.Classification
{
    public class ClassificationChangedIntegrationEvent 
    {
        public int ClassificationId { get; set; }
        public string Description { get; set; }
    }
}
