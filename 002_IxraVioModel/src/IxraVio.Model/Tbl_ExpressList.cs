/*
 * Holds one list item as a plain data object whose properties store and return private field
 * values unchanged, with no validation.
 */
namespace IxraVio.Model
{
    public class Tbl_ExpressList
    {
        /// <summary>
        /// ItemID and ExpressID are strings here, so identifiers compare as text and an unset ID is
        /// null rather than 0.
        /// </summary>
        private string itemId;
        private string expressId;
        private string itemName;
        private string note;
        private int itemNum;
        private string unit;
        private string expressType;

        public string ItemID
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        public string ExpressID
        {
            get { return this.expressId; }
            set { this.expressId = value; }
        }

        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }

        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
        }

        /// <summary>
        /// ItemNum accepts any int, and an item never assigned a count reports 0.
        /// </summary>
        public int ItemNum
        {
            get { return this.itemNum; }
            set { this.itemNum = value; }
        }

        public string Unit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }

        public string ExpressType
        {
            get { return this.expressType; }
            set { this.expressType = value; }
        }
    }
}
