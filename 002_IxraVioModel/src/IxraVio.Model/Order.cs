/*
 * Plain data classes for an order and the rows that hang off it: flights, tourists, prices, a bus
 * template, an insurance premium, provinces and a record of card numbers. Order keeps header
 * values mostly as strings and money totals as nullable decimals. It holds the related rows by
 * reference, and those stay null until someone assigns them. GetOrderDataAutoMapping fills them
 * from another order, and GetNormalOrderCnt then needs TouristList to be set.
 * GetCustomerInfoByMember only rewrites the customer fields for one fixed ID or an empty ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxraVio.Model
{
    //***********以下协议都是为了适应客户端的要求**************//


    public class Order
    {
        public string OrderNo { get; set; }

        public string LineNo { get; set; }

        public string LineName { get; set; }

        public string OutDate { get; set; }
        /// <summary>
        /// The tourist amount here and YSAmt are plain strings while CRAmt is a decimal, so nothing
        /// in this class checks or converts them.
        /// </summary>
        public string TouristAmt { get; set; }

        public string TourNo { get; set; }

        public string CmfKey { get; set; }

        public string CptNo { get; set; }

        public int UnbookingNumber { get; set; }

        public int BookingNumber { get; set; }

        public string OrderSource { get; set; }

        public string AllianceSource { get; set; }

        public string CustomerSource { get; set; }

        public string JoinRequest { get; set; }

        public string Salesman { get; set; }

        public string Receiver { get; set; }

        public string Receive { get; set; }

        public string ReceiveDate { get; set; }

        public string Remark { get; set; }

        public string DptNo { get; set; }


        public string CustomerID { get; set; }

        public string MemberID { get; set; }

        public string CompanyName { get; set; }

        public string CONTACT_CD { get; set; }

        public string Contact { get; set; }

        public bool IsCredit { get; set; }

        public string Tel { get; set; }

        public string OrderState { get; set; }
        public string CheckKey { get; set; }

        public string RichAgent { get; set; }

        public string YSAmt { get; set; }

        public decimal CRAmt { get; set; }

        /// <summary>
        /// These totals are nullable, so a missing value stays null instead of 0, and code that
        /// adds them up has to deal with null.
        /// </summary>
        public decimal? Fee { get; set; }

        public decimal? OwnExpense { get; set; }

        public decimal? PREM_EXPEND { get; set; }

        public decimal? TOTAL_TAX { get; set; }

        public decimal? TOTAL_VISA { get; set; }

        public decimal? TOTAL_FAST_VISA { get; set; }

        public decimal? TOTAL_PRICE { get; set; }

        public decimal? TOTAL_NONNORMALPRICE { get; set; }

        public decimal? TOTAL_COMPLAINTSPRICE { get; set; }

        public decimal? TOTAL_CHANGETICKETPRICE { get; set; }

        public decimal? TATAL_CANCEL_EXPENSE { get; set; }

        public decimal? TATAL_REJECT_VISA_EXPENSE { get; set; }




        /// <summary>
        /// None of the related rows has an initializer, so each one is null until it is assigned.
        /// </summary>
        public Tbl_LineIndex LineIndex { get; set; }


        public IList<Tbl_LinePlanFlight> FlightList { get; set; }


        public List<Tbl_OrderTourist> TouristList { get; set; }


        public List<Tbl_LinePrice> PriceList { get; set; }

        public TBL_CAR_MOUDLE BusMoudle { get; set; }

        public TBL_CPIC_PREM Insurance { get; set; }


        //***********************以下代码返回的数据主要是为了适应手机端**********//
        /// <summary>
        /// 更具公司会员编号获取公司名称
        /// </summary>
        public void GetCustomerInfoByMember()
        {
            // Only an exact "2156" or an empty string matches; a null CustomerID fails both tests
            // and leaves every field as it was. For example, "" becomes "2156" and the name and
            // salesman are overwritten, while "100" changes nothing.
            if (CustomerID == "2156" || CustomerID == "")
            {
                CustomerID = "2156";
                CompanyName = "示例旅游客服服务中心";
                Salesman = "直客客服";
            }
        }


        /// <summary>
        /// 返回未取消的游客个数
        /// </summary>
        /// <returns></returns>

        public int GetNormalOrderCnt()
        {
            // ToList gives a new list, so the removals below never touch TouristList itself; a
            // null TouristList throws here.
            List<Tbl_OrderTourist> normalTourists = this.TouristList.ToList();

            // The loop walks a second copy because removing from the list being enumerated would
            // throw InvalidOperationException.
            foreach (Tbl_OrderTourist tourist in normalTourists.ToList())
            {

                // Any nonzero CANCEL_STATE counts as cancelled, so tourists with states 0, 1 and 0
                // give a result of 2.
                if (tourist.CANCEL_STATE != 0)
                {
                    normalTourists.Remove(tourist);
                }
            }
            return normalTourists.Count;
        }

        /// <summary>
        /// 自动匹配订单信息，不处理数量的统计
        /// </summary>
        /// <param name="oldOrder"></param>
        public void GetOrderDataAutoMapping(Order oldOrder)
        {

            // Only references are copied, so both orders then share the same lists. Header fields
            // and the booking counts stay as they were, and a null oldOrder throws.
            this.LineIndex = oldOrder.LineIndex;
            this.FlightList = oldOrder.FlightList;
            this.TouristList = oldOrder.TouristList;
            this.PriceList = oldOrder.PriceList;
            this.Insurance = oldOrder.Insurance;
            this.BusMoudle = oldOrder.BusMoudle;
        }



    }

    /// <summary>
    /// The explicit backing fields behave exactly like auto-properties; no property checks or
    /// transforms its value.
    /// </summary>
    public class Tbl_Province
    {
        private string _code;
        public string CODE
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _cn_name;
        public string CN_NAME
        {
            get { return _cn_name; }
            set { _cn_name = value; }
        }
        private string _en_name;
        public string EN_NAME
        {
            get { return _en_name; }
            set { _en_name = value; }
        }

        private int? _level;
        public int? LEVEL
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _op_user;
        public string OP_USER
        {
            get { return _op_user; }
            set { _op_user = value; }
        }
        private DateTime? _op_date;
        public DateTime? OP_DATE
        {
            get { return _op_date; }
            set { _op_date = value; }
        }
        private string _country;
        public string COUNTRY
        {
            get { return _country; }
            set { _country = value; }
        }


    }

    public class Tbl_LinePlanFlight
    {
        public int ID { get; set; }

        public string CPT_NO { get; set; }

        public string PROCESS { get; set; }

        public string AIRWAYS_CD { get; set; }

        public string FLIGHT_NO { get; set; }

        /// <summary>
        /// This is the only nullable value type in the class; the start and end times are kept as
        /// raw strings.
        /// </summary>
        public int? ALL_TIME { get; set; }

        public string START_TIME { get; set; }

        public string END_TIME { get; set; }
    }

    /// <summary>
    /// 需要处理的保险的保险日期
    /// </summary>
    public class TBL_CPIC_PREM : BaseEntity
    {
       
        public int PREM_ID { get; set; }
     
        public string PRECODE { set; get; }
       
        /// <summary>
        /// PREM is a non-nullable decimal, so an unset premium reads as 0, while PREDAY is kept as
        /// text.
        /// </summary>
        public decimal PREM { get; set; }
     
        public string PREDAY { get; set; }
     
        public string NOTE { get; set; }
        
        public string DEL { get; set; }
      
        public string AREA { get; set; }

    }

    public class TFJ007_MARKET
    {
        /// <summary>
        /// Every field here is a string, so card numbers keep any leading zeros exactly as given.
        /// </summary>
        public string NMNO { get; set; }
        public string NAME_NO { get; set; }
        public string BANK_CARDNO { get; set; }

        public string DISCOUNT_CARDNO { get; set; }
    }
}
