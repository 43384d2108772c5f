/*
 * Maps a Bbce product type and a Months value to a classification identifier string.
 */
namespace CalteTor.Thunders.IntegrationEvents.Bbce
{
    public class BbceClassificationTypeEvent
    {
        public int BbceProductTypeId { get; set; }
        public int Months { get; set; }
        public string ClassificationId { get; set; }
    }
}
