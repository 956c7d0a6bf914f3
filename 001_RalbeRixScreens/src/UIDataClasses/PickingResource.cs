using BXMWData;

namespace RalbeRix.UIDataClasses
{
    public class PickingResource : ProductionOrderResource
    {
        public static PickingResource Create(ProductionOrderResource resource) { return null; }
        public string ResourceInfo { get; set; }
        public string ActivityInfo { get; set; }
        public string ProductInfo { get; set; }
        public string QuantityInfo { get; set; }
        public string CommentInfo { get; set; }
        public string StartTimeInfo { get; set; }
    }
}
