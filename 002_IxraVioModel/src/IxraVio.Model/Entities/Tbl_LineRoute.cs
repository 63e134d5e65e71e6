/*
 * Holds route data keyed by LINE_NO and an integer DAY: traffic, program text, three meal fields,
 * quarter, and a nested LineRouteDetailCollection. All values are stored exactly as given. Nothing
 * here links DAY to the contents of the collection.
 */
using IxraVio.Model.Collection;

namespace IxraVio.Model
{
    /// <summary>
    /// 路线规划
    /// </summary>
    public partial class Tbl_LineRoute
    {
        private string lINE_NO;

        public string LINE_NO
        {
            get { return lINE_NO; }
            set { lINE_NO = value; }
        }

        /// <summary>
        /// An int, so an unset DAY reads as 0 rather than null.
        /// </summary>
        private int dAY;

        public int DAY
        {
            get { return dAY; }
            set { dAY = value; }
        }

        private string tRAFFIC;

        public string TRAFFIC
        {
            get { return tRAFFIC; }
            set { tRAFFIC = value; }
        }

        private string pROGRAM;

        public string PROGRAM
        {
            get { return pROGRAM; }
            set { pROGRAM = value; }
        }

        private string bREAKFAST;

        public string BREAKFAST
        {
            get { return bREAKFAST; }
            set { bREAKFAST = value; }
        }

        private string lUNCH;

        public string LUNCH
        {
            get { return lUNCH; }
            set { lUNCH = value; }
        }

        private string sUPPER;

        public string SUPPER
        {
            get { return sUPPER; }
            set { sUPPER = value; }
        }

        private string qUARTER;

        public string QUARTER
        {
            get { return qUARTER; }
            set { qUARTER = value; }
        }

        /// <summary>
        /// Starts as null and is never created in this class. Callers must assign a collection, or
        /// check for null, before iterating over it.
        /// </summary>
        private LineRouteDetailCollection routeDetialList;

        public LineRouteDetailCollection RouteDetialList
        {
            get { return routeDetialList; }
            set { routeDetialList = value; }
        }
    }
}
