using System;

namespace IxraVio.Model
{
    /// <summary>
    /// This class is not a BaseEntity. CreateDate is a non-nullable DateTime although its note says
    /// nullable, so a missing value cannot be held and an unset one reads DateTime.MinValue.
    /// </summary>
    public class Tbl_Log
    {
        private int _iD;
        private string _message;
        private string _level;
        private DateTime _createDate;
        private string _createUser;
        /// <summary>
        /// ID name:ID type:integer(10) nullable:null code:o chk: key:PRI
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Message name:Message type:longtext(2147483647) nullable:null code:v chk: key:
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// Level name:Level type:varchar(50) nullable:null code:v chk: key:
        /// </summary>
        public string Level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// CreateDate name:CreateDate type:datetime(23) nullable:null code:M chk: key:
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// CreateUser name:CreateUser type:varchar(50) nullable:null code:v chk: key:
        /// </summary>
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
    }
}
