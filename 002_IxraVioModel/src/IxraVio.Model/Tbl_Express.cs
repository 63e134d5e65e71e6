namespace IxraVio.Model
{
    /// <summary>
    /// 快递账目
    /// </summary>
    public class Tbl_Express
    {
        /// <summary>
        /// 快递文件号
        /// </summary>
        public string ExpressID { get; set; }
        /// <summary>
        /// 案号(团号）
        /// </summary>
        public string CaseID { get; set; }
        /// <summary>
        /// 寄送人（客户）
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 寄送地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// Every member of this class, including Money and the time fields, is a plain string.
        /// Nothing here checks format, range or emptiness, and null and an empty string are both
        /// possible and differ. Sums over Money or comparisons of dates need the caller to parse
        /// the text first and to decide what to do when it does not parse.
        /// </summary>
        public string OrderID { get; set; }
        /// <summary>
        /// 主要联络人
        /// </summary>
        public string Contactor { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string Zip { get; set; }
        /// <summary>
        /// 快递类型：文件、资料、票证、其他
        /// </summary>
        public string ExpressType { get; set; }
        /// <summary>
        /// 快递方式：平邮、快递、传真、其他
        /// </summary>
        public string ExpressModlue { get; set; }
        /// <summary>
        /// 支付类型:现付、到付、月结
        /// </summary>
        public string PayType { get; set; }
        /// <summary>
        /// 专项
        /// </summary>
        public string PayModlue { get; set; }
        /// <summary>
        /// 线路
        /// </summary>
        public string Line { get; set; }
        /// <summary>
        ///快递费 
        /// </summary>
        public string Money { get; set; }
        /// <summary>
        /// 寄送时间
        /// </summary>
        public string ExpressDate { get; set; }
        /// <summary>
        /// 到达时间
        /// </summary>
        public string ExpressLastDate { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string TeamNO { get; set; }
        /// <summary>
        /// 收款公司
        /// </summary>
        public string Pay { get; set; }
        /// <summary>
        /// 快递状态
        /// </summary>
        public string ExpressState { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 关联流程单
        /// </summary>
        public string WorkFlowID { get; set; }
        /// <summary>
        /// 创建记录时间
        /// </summary>
        public string Created { get; set; }
        /// <summary>
        /// 记录创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 记录最后修改时间
        /// </summary>
        public string Updated { get; set; }
        /// <summary>
        /// 记录最后修改人
        /// </summary>
        public string UpdatedBy { get; set; }

    }
}
