/*
 * Plain record of an item with an int ItemID, a Name, a Unit and a Desc. Tbl_Visa_ListItem also
 * has an int ItemID, which is the only property name the two classes share.
 */
namespace IxraVio.Model
{
    public class Tbl_Visa_Data
    {
        private int itemID;

        public int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string unit;

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        private string desc;

        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
    }
}
