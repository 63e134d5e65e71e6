/*
 * Carries one detail entry of an inquiry quote, linked to its parent through Q_ID. It holds
 * content, a note, an operator id, a contact id and contact text, a creation timestamp and a date
 * kept as a string. Every setter stores its value without checks.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 需求报价单细项,后端功能
    /// </summary>
    public class TBL_INQUIRY_ITEM : BaseEntity
    {
        private int _item_id;
        private int _q_id;
        private string _dirt;
        private string _note;
        private string _op_id;
        /// <summary>
        /// CONTACT_ID and CONTACT are assigned separately, so nothing keeps the id and the contact
        /// text in agreement.
        /// </summary>
        private int _contact_id;
        /// <summary>
        /// _created is a non-nullable DateTime and reads as DateTime.MinValue until it is set,
        /// while the string _date reads as null.
        /// </summary>
        private DateTime _created;
        private string _contact;
        private string _date;

        /// <summary>
        /// 流水ID.
        /// </summary>
        public int ITEM_ID
        {
            get { return _item_id; }
            set
            {

                _item_id = value;
            }
        }
        /// <summary>
        /// INQUIRY_QUOTE流水ID. 
        /// </summary>
        public int Q_ID
        {
            get { return _q_id; }
            set
            {

                // Q_ID reads 0 when unset, and the setter does not check that it names an existing
                // quote.
                _q_id = value;
            }
        }
        /// <summary>
        /// 内容. 
        /// </summary>
        public string DIRT
        {
            get { return _dirt; }
            set
            {

                _dirt = value;
            }
        }
        /// <summary>
        /// NOTE. 
        /// </summary>
        public string NOTE
        {
            get { return _note; }
            set
            {

                _note = value;
            }
        }
        /// <summary>
        /// OPID. 
        /// </summary>
        public string OP_ID
        {
            get { return _op_id; }
            set
            {

                _op_id = value;
            }
        }
        /// <summary>
        /// 联络人ID. 
        /// </summary>
        public int CONTACT_ID
        {
            get { return _contact_id; }
            set
            {

                _contact_id = value;
            }
        }
        /// <summary>
        /// 时间. 
        /// </summary>
        public DateTime CREATED
        {
            get { return _created; }
            set
            {

                _created = value;
            }
        }
        /// <summary>
        /// 联络对象. 
        /// </summary>
        public string CONTACT
        {
            get { return _contact; }
            set
            {

                _contact = value;
            }
        }
        /// <summary>
        /// 日期. 
        /// </summary>
        public string DATE
        {
            get { return _date; }
            set
            {

                _date = value;
            }
        }
    }
}
