namespace DataDisplayFrameWorkVisualizer.Models.CommonModels
{
    /// <summary>
    /// Represents all the possible value data types supported by DataDisplayFrameWork
    /// </summary>
    public enum ValueDataType
    {
        /// <summary>
        /// The explicit numbers fix each kind's stored value, so existing members must keep them.
        /// </summary>
        Parameter = 0,
        Graph = 1,
        Axes = 2,
        MeasurementInspection = 3
    }
}
