/*
 * One adjustment index, identified by code and name, with its forecast values per period.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.AdjustmentIndexForecasts.Dto
{
    public class IndexData
    {        
        public string Code { get; set; }
        public string Name { get; set; }
        public List<IndexDataValue> Values { get; set; }
    }
}
