/*
 * Holds one fuse's rated current, disconnection time and limit, and renders them as a single tree
 * label.
 */
using DataDisplayFrameWorkVisualizer.Models.BaseModels;

namespace DataDisplayFrameWorkVisualizer.Models.Fuses
{
    public class DdrFuseModel : IDdrBaseModelToTreeViewText
    {
        public double RatedCurrent { get; }
        public double DiscTime { get; }
        public double LimitValue { get; }

        public DdrFuseModel(double ratCurr, double discTime, double lim)
        {
            RatedCurrent = ratCurr;
            DiscTime = discTime;
            LimitValue = lim;
        }

        public string ToTreeViewText()
        {
            // The doubles format with the current culture; for example, 16, 0.4 and 80 give
            // "F:[Rated Current: 16; Disconnection Time:0.4; Limit:80]".
            return $"F:[Rated Current: {RatedCurrent}; Disconnection Time:{DiscTime}; Limit:{LimitValue}]";
        }
    }
}
