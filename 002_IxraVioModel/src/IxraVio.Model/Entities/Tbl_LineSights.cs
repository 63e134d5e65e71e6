/*
 * Extends Tbl_Sights with ID and ROUTE_NO. Its own SIGHT_NO hides the base SIGHT_NO, so the two
 * hold separate values, and the static type of the reference decides which one is read.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_LineSights : Tbl_Sights
    {
       


        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string rOUTE_NO;

        public string ROUTE_NO
        {
            get { return rOUTE_NO; }
            set { rOUTE_NO = value; }
        }

        private string sIGHT_NO;

        public string SIGHT_NO
        {
            get { return sIGHT_NO; }
            set { sIGHT_NO = value; }
        }
    }
}
