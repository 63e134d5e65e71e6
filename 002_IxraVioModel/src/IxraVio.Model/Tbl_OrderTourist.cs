namespace IxraVio.Model
{
    /// <summary>
    /// 订单游客
    /// </summary>
    public class Tbl_OrderTourist : BaseEntity
    {
        /// <summary>
        /// 取消状态(0:未取消)
        /// </summary>
        public int CANCEL_STATE { get; set; }
    }
}
