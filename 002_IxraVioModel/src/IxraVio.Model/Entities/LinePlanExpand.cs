/*
 * Extends a Tbl_LineTourPlan row with two non-nullable decimal prices, StandPrice and AgentPrice,
 * which read 0 until set, unlike the base's nullable PRICE01.
 */
namespace IxraVio.Model
{
    public partial class LinePlanExpand : Tbl_LineTourPlan
    {
        #region Model
        private decimal standPrice;
        private decimal agentPrice;

        public decimal StandPrice
        {
            get { return standPrice; }
            set { standPrice = value; }
        }

        public decimal AgentPrice
        {
            get { return agentPrice; }
            set { agentPrice = value; }
        }
        #endregion Model
    }
}
