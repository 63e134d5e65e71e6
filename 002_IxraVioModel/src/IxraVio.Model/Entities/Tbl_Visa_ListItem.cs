/*
 * Plain record tying an NMNO string to an int ItemID, with a CheckIn value and a Note. CheckIn is
 * an int rather than a bool and defaults to 0.
 */
namespace IxraVio.Model
{
    public class Tbl_Visa_ListItem
    {
        private string nMNO;

        public string NMNO
        {
            get { return nMNO; }
            set { nMNO = value; }
        }

        private int itemID;

        public int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }


        private int checkIn;

        public int CheckIn
        {
            get { return checkIn; }
            set { checkIn = value; }
        }

        private string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
    }

}
