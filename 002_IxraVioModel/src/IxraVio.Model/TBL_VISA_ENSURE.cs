/*
 * Carries a set of values through public properties that each read and write one private field
 * with no checks. It has no base class, and CR_DATE and OP_DATE are nullable, so an unset date
 * reads as null rather than DateTime.MinValue.
 */
using System;
namespace IxraVio.Model
{
	public class TBL_VISA_ENSURE
	{
		private int _ensure_id;
		private int _ensure_type;
		private int _payment_type;
		private decimal _letter_cash;
		private decimal _ensure_cash;
		private DateTime? _cr_date;
		private string _cr_user;
		private DateTime? _op_date;
		private string _op_user;
	    private int applyid;
	    private string orderid;
		/// <summary>
		/// Empty constructor: every field keeps its default until a setter runs. Ints and decimals
		/// start at 0, and strings and the nullable dates start at null.
		/// </summary>
		public TBL_VISA_ENSURE()
		{}
	    /// <summary>
	    /// ApplyID and OrderID sit outside the Model region, but they work the same way as the
	    /// properties inside it.
	    /// </summary>
	    public int ApplyID
	    {
	        get { return applyid; }
	        set { applyid = value; }
	    }

	    public string OrderID
	    {
	        get { return orderid; }
	        set { orderid = value; }
	    }
	    #region Model


	    public int ENSURE_ID
	    {
	        set
	        {
	            _ensure_id = value;
	        }
	        get
	        {
	            return _ensure_id;
	        }
	    }
	    public int ENSURE_TYPE
	    {
	        set
	        {
	            _ensure_type = value;
	        }
	        get
	        {
	            return _ensure_type;
	        }
	    }
	    public int PAYMENT_TYPE
	    {
	        set
	        {
	            _payment_type = value;
	        }
	        get
	        {
	            return _payment_type;
	        }
	    }
	    /// <summary>
	    /// LETTER_CASH and ENSURE_CASH are independent decimals, and neither is derived from the
	    /// other or from ENSURE_TYPE or PAYMENT_TYPE.
	    /// </summary>
	    public decimal LETTER_CASH
	    {
	        set
	        {
	            _letter_cash = value;
	        }
	        get
	        {
	            return _letter_cash;
	        }
	    }
	    public decimal ENSURE_CASH
	    {
	        set
	        {
	            _ensure_cash = value;
	        }
	        get
	        {
	            return _ensure_cash;
	        }
	    }
	    public DateTime? CR_DATE
	    {
	        set
	        {
	            _cr_date = value;
	        }
	        get
	        {
	            return _cr_date;
	        }
	    }
	    public string CR_USER
	    {
	        set
	        {
	            _cr_user = value;
	        }
	        get
	        {
	            return _cr_user;
	        }
	    }
	    public DateTime? OP_DATE
	    {
	        set
	        {
	            _op_date = value;
	        }
	        get
	        {
	            return _op_date;
	        }
	    }
	    public string OP_USER
	    {
	        set
	        {
	            _op_user = value;
	        }
	        get
	        {
	            return _op_user;
	        }
	    }
	    #endregion Model
	}
}
