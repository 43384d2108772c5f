/*
 * Announces that a document template changed, carrying only its identifier.
 */
namespace CalteTor.Thunders.IntegrationEvents.DocumentTemplate
{
    public class DocumentTemplateChangedIntegrationEvent 
    {
        public int TemplateId { get; set; }
    }
}
