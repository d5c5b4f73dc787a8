/*
 * Plain data holder with three auto-properties, no mapping attributes and no logic.
 */
namespace Platform.LinQData.QualityData {
    
    
    public class DTOStandarInfo {
        
        public int ID { get; set; }
        
        public string SN { get; set; }
        
        public string Name { get; set; }
    }
}
