/*
 * Plain pair of a CODE string and a CN_NAME string, with no logic or validation; both start null.
 */
namespace IxraVio.Model
{
    public partial class TrafficType
    {
        #region Model
        private string cODE;

        public string CODE
        {
            get { return cODE; }
            set { cODE = value; }
        }

        private string cN_NAME;

        public string CN_NAME
        {
            get { return cN_NAME; }
            set { cN_NAME = value; }
        }
        #endregion Model

    }
}
