/*
 * Holds one record as a plain data object; each public property reads and writes its own private
 * field with no checks, so nulls, empty strings and any int value pass through unchanged.
 */
namespace IxraVio.Model
{
    public class Tbl_Visa_Item
    { 
        int visaItemID;
        public int VisaItemID
        {
            get { return visaItemID; }
            set { visaItemID = value; }
        }
        string visaNo;
        public string VisaNo
        {
            get { return visaNo; }
            set { visaNo = value; }
        }
        int itemID;
        public int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        string outLine;
        public string OutLine
        {
            get { return outLine; }
            set { outLine = value; }
        }
        int num;
        public int Num
        {
            get { return num; }
            set { num = value; }
        }
        /// <summary>
        /// Stored as free text rather than a flag, and no value is checked or interpreted here.
        /// </summary>
        string del;
        public string Del
        {
            get { return del; }
            set { del = value; }
        }
    }
}
